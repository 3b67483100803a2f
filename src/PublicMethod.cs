/*
 * Deep-copies any serializable object by round-tripping it through BinaryFormatter in memory.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace RoboExp
{
	public class PublicMethod
	{
		public static object Clone(object source)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			using (MemoryStream stream = new MemoryStream())
			{
				formatter.Serialize(stream, source);
				// Rewinds so Deserialize reads from the start.
				stream.Position = 0;
				return formatter.Deserialize(stream);
			}
		}
	}
}
