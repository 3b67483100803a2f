/*
 * Checks that cloning a ReturnType gives an independent copy. It also checks that loading keeps
 * the stored version in OldVersion, while saving again writes version 100.
 */
using System.Runtime.Serialization;
using Xunit;

namespace RoboExp.Tests
{
	public class ReturnTypeTests
	{
		/// <summary>
		/// This subclass reaches the serialization constructor, so a test can feed it a hand-built
		/// SerializationInfo.
		/// </summary>
		class LoadedReturnType : ReturnType
		{
			public LoadedReturnType(SerializationInfo info) : base(info, new StreamingContext())
			{
			}
		}

		[Fact]
		public void CloneIsSeparateCopy()
		{
			ReturnType original = new ReturnType();
			original.Type = "int";
			original.Description = "row count";
			ReturnType copy = (ReturnType)original.Clone();
			Assert.Equal("int", copy.Type);
			Assert.Equal("row count", copy.Description);
			copy.Type = "string";
			Assert.Equal("int", original.Type);
		}

		[Fact]
		public void LoadKeepsOldVersionAndSaveWritesCurrent()
		{
			SerializationInfo stored = new SerializationInfo(typeof(ReturnType), new FormatterConverter());
			// The stored version 90 differs from the current 100, which tells the load path apart
			// from the save path.
			stored.AddValue("m_Version", 90);
			stored.AddValue("m_Type", "int");
			stored.AddValue("m_Description", "row count");
			ReturnType loaded = new LoadedReturnType(stored);
			Assert.Equal(90, loaded.OldVersion);
			Assert.Equal(100, loaded.Version);
			SerializationInfo saved = new SerializationInfo(typeof(ReturnType), new FormatterConverter());
			loaded.GetObjectData(saved, new StreamingContext());
			Assert.Equal(100, saved.GetInt32("m_Version"));
		}
	}
}
