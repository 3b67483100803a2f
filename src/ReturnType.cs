/*
 * Holds a type name and description pair that serializes itself by key names, keeping the version
 * read from a stream apart from the current version.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RoboExp
{
	[Serializable]
	public class ReturnType : ISerializable
	{
		private int m_Version = 100;
		/// <summary>
		/// Stays 100 for newly constructed objects and is overwritten when deserializing, so
		/// comparing it with m_Version shows which version wrote the loaded data.
		/// </summary>
		private int m_OldVersion = 100;
		private string m_Type = "";
		private string m_Description = "";

		public ReturnType()
		{
		}

		protected ReturnType(SerializationInfo info, StreamingContext context)
		{
			// The stored version goes into m_OldVersion, not m_Version, so a loaded object still
			// writes the current version when saved again.
			m_OldVersion = info.GetInt32("m_Version");
			m_Type = info.GetString("m_Type");
			m_Description = info.GetString("m_Description");
		}

		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These keys must match the names read in the deserializing constructor, or previously
			// saved streams will fail to load.
			info.AddValue("m_Version", m_Version);
			info.AddValue("m_Type", m_Type);
			info.AddValue("m_Description", m_Description);
		}

		public virtual object Clone()
		{
			return PublicMethod.Clone(this);
		}
		public virtual int Version
		{
			get
			{
				return m_Version;
			}
		}
		public virtual int OldVersion
		{
			get
			{
				return m_OldVersion;
			}
		}

		public string Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				m_Description = value;
			}
		}



	}

}
