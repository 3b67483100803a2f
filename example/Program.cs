/*
 * Writes a ReturnType to the file named by the first argument when a type name is also given. It
 * then always reads that file back, clones the result and prints it.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using RoboExp;

class Program
{
	static void Main(string[] args)
	{
		BinaryFormatter formatter = new BinaryFormatter();
		if (args.Length > 1)
		{
			ReturnType saved = new ReturnType();
			saved.Type = args[1];
			// A missing third argument leaves the description empty.
			saved.Description = args.Length > 2 ? args[2] : "";
			using (Stream file = File.Create(args[0]))
				formatter.Serialize(file, saved);
		}
		ReturnType loaded;
		using (Stream file = File.OpenRead(args[0]))
			loaded = (ReturnType)formatter.Deserialize(file);
		ReturnType copy = (ReturnType)loaded.Clone();
		Console.WriteLine("{0}: {1} (format {2})", copy.Type, copy.Description, loaded.OldVersion);
	}
}
