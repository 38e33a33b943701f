using Monitor.ComponentModel;

namespace Monitor.Installer.Framework.Packaging.Filesystem
{
	[System.Serializable]
	public abstract class Node : IHasIdentity
	{
		/// <summary>
		/// Name of the file or folder
		/// </summary>
		public string Name { get; internal set; }

		public NodeType  NodeType { get; internal set; }

		internal Node(string name, NodeType type)
		{
			Name = name;
			this.NodeType = type;
		}
		
		/// <summary>
		/// Default constructor is needed for serialization purposes
		/// </summary>
		internal Node()
		{
		}

		public IBusinessKey GetIdentity()
		{
			// The identity comes only from the name hash, so nodes with the same name get the same
			// key. String hashes are randomized per process in .NET, so the key must not be
			// persisted.
			var key = Name.GetHashCode();

			return new BusinessKey<Node>( key );
		}
		
		public abstract bool VerifyIntegrity( string path );
	}



}
