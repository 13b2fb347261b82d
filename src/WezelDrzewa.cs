using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace LanviTix
{
	/// <summary>
	/// A tree node stored in a layout (resx). Mono drops TreeNode.Name when it deserialises a node,
	/// and the controls find their nodes by Name, so this node restores it.
	/// </summary>
	[Serializable]
	public class WezelDrzewa : TreeNode
	{
		protected WezelDrzewa(SerializationInfo Info, StreamingContext Kontekst) : base(Info, Kontekst)
		{
			Name = Info.GetString("Name");
		}
	}
}
