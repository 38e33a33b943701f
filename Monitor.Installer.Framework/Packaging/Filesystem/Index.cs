/*
 * Issues file ids for a folder tree and raises add and remove events. Released ids are reused
 * first; otherwise MaxId counts up from 0. After 0, 1 and 2 are issued and 1 is released, the next
 * two calls return 1 and then 3.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.Installer.Framework.Packaging.Filesystem 
{
	[Serializable]
	public class Index
	{
		private List<long> AvailableIds { get; set; }

		private long MaxId { get; set; }
		
		public event FileEventHandler NewFileAdded;
		public event FileEventHandler FileRemoved;

		public Index()
		{
			this.AvailableIds = new List<long>();
		}

		internal long GetId()
		{
			if( this.AvailableIds.Any() )
			{
				var id = this.AvailableIds.First();
				this.AvailableIds.Remove(id);
				return id;
			}

			return MaxId ++;
		}

		internal void AddFile( FileSpecification file )
		{
			if(NewFileAdded != null)
				NewFileAdded(file);
		}

		internal void RemoveFile( FileSpecification file )
		{
			if(FileRemoved != null)
				FileRemoved(file);

			ReleaseId(file.Id);
		}

		internal void ReleaseId( long id )
		{
			AvailableIds.Add(id);
		}
	}
}
