/*
 * Models a folder in a package's file tree. Every folder in one tree shares a single Index, which
 * issues file ids and raises add and remove notifications. Adding a file takes an id from it, and
 * removing a folder removes its contents recursively, so their ids go back to it. The tree can
 * count its files, find a node's parent and check that each file exists and passes its own
 * integrity check under a disk path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Monitor.Installer.Framework.General;

namespace Monitor.Installer.Framework.Packaging.Filesystem
{
	[Serializable]
	public class FolderSpecification : Node
	{
		private Index index;

		public List<Node> Nodes { get; internal set; }

		/// <summary>
		/// Excluded as a data member. Assigning it walks every nested folder, so the whole subtree
		/// uses the same Index.
		/// </summary>
		[IgnoreDataMember]
		public Index Index {
			get { return index; }
			set { 
				index = value; 
				Nodes.Where( n => n.NodeType == NodeType.Folder ).
					Cast<FolderSpecification>().
					ForEach( n => n.Index = value );
			}
		}

		/// <summary>
		/// Counts file nodes only, descending into subfolders: two files plus a subfolder with
		/// three files gives 5.
		/// </summary>
		public long RecursiveFileCount {
			get {
				long result = 0;

				foreach(var node in Nodes)
				{
					if( node.NodeType == NodeType.File )
						result ++;
					else if(node.NodeType == NodeType.Folder)
					{
						var folder = node as FolderSpecification;
						result += folder.RecursiveFileCount;
					}
				}

				return result;
			}
		}

		public FolderSpecification( string name, Index index ) : base(name, NodeType.Folder)
		{
			this.Nodes = new List<Node>();
			// Nodes must exist before this assignment, since the Index setter iterates it.
			this.Index = index;
		}


		public FileSpecification AddFile( string name, byte[] data )
		{
			var file = new FileSpecification( Index.GetId(), name, data );

			this.Nodes.Add(file);

			Index.AddFile(file);

			return file;
		}

		public FileSpecification AddFile( FileInfo info )
		{
			var file = new FileSpecification( Index.GetId(), info.Name, info.FullName );

			this.Nodes.Add(file);

			Index.AddFile(file);

			return file;
		}


		public FolderSpecification AddFolder( string name )
		{
			// The child shares this folder's Index, so ids stay unique across the tree.
			var folder = new FolderSpecification( name, this.Index );

			this.Nodes.Add(folder);

			return folder;
		}


		public void Remove(Node node)
		{
			this.Nodes.Remove(node);

			switch (node.NodeType)
			{
				case NodeType.File:
					var file = node as FileSpecification;

					this.Index.RemoveFile(file);
					break;
				case NodeType.Folder:
					var folder = node as FolderSpecification;

					// The copy is needed because each recursive Remove changes folder.Nodes;
					// removing the children releases every nested file id.
					folder.Nodes.ToList().ForEach(c => folder.Remove(c));
					break;
			}
			
		}

		/// <summary>
		/// Searches depth-first by reference and returns null when the node is not below this
		/// folder.
		/// </summary>
		public FolderSpecification FindParent(Node child)
		{
			foreach( Node n in this.Nodes)
			{
				if(n == child)
					return this;

				var f = n as FolderSpecification;

				if(f != null)
				{
					var p = f.FindParent(child);

					if(p != null)
						return p;
				}
			}

			return null;
		}

		/// <summary>
		/// On failure, failedFile holds the first missing or failing file path found depth-first;
		/// on success it stays empty.
		/// </summary>
		public bool VerifyIntegrity(string path, out string failedFile)
		{
			failedFile = string.Empty;

			foreach(var node in Nodes)
			{
				var nodePath = System.IO.Path.Combine(path, node.Name);
			
				switch(node.NodeType)
				{
					case NodeType.File:
						var file = node as FileSpecification;
	
						if(new FileInfo(nodePath).Exists && file.VerifyIntegrity(path))
							continue;
	
						failedFile = System.IO.Path.Combine(path, file.Name);
						return false;
						
					case NodeType.Folder:
						var folder = node as FolderSpecification;
						
						if(!folder.VerifyIntegrity(nodePath, out failedFile))
							return false;
						
						break;
				}
			}

			return true;
		}
		
		public override bool VerifyIntegrity(string path)
		{
			foreach(var node in Nodes)
			{
				var nodePath = System.IO.Path.Combine(path, node.Name);
			
				switch(node.NodeType)
				{
					case NodeType.File:
						var file = node as FileSpecification;
	
						if(new FileInfo(nodePath).Exists && file.VerifyIntegrity(path))
							continue;
	
						return false;
						
					case NodeType.Folder:
						var folder = node as FolderSpecification;
						
						if(!folder.VerifyIntegrity(nodePath))
							return false;
						
						break;
				}
			}

			return true;
		}
	}
}
