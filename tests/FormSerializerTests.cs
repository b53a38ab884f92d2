/*
 * Runs both cases against each FormSerializer class, which Serializer picks by name and returns as
 * Load and Save delegates. One case checks that Load returns null for a missing File, that a
 * second Save leaves the same text, and that Load reads the File back. The other checks that
 * malformed Xml throws and leaves the File unlocked. Each case uses a fresh random temp Path and
 * deletes it in finally.
 */
using System;
using System.IO;
using FormDescriptorNameSpace;
using Xunit;

// Runs each case through both FormSerializer classes.
public class FormSerializerTests
{
	// The Load and Save of the named FormSerializer.
	static (Func<string, FormDocumentDescriptor> Load, Action<string, FormDocumentDescriptor> Save) Serializer(string Name)
	{
		// Any other name falls through to FormSerialization.
		if (Name == "TELDAVEX")
		{
			TELDAVEX.FormSerializer Teldavex = new TELDAVEX.FormSerializer();
			return (Teldavex.Load, Teldavex.Save);
		}
		FormSerialization.FormSerializer Serializer = new FormSerialization.FormSerializer();
		return (Serializer.Load, Serializer.Save);
	}

	[Theory, InlineData("FormSerialization"), InlineData("TELDAVEX")]
	public void SaveReplacesTheFileAndLoadReadsItBack(string Name)
	{
		var (Load, Save) = Serializer(Name);
		string PathName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		try
		{
			// The random name has no File yet.
			Assert.Null(Load(PathName));
			Save(PathName, new FormDocumentDescriptor());
			string First = File.ReadAllText(PathName);
			Save(PathName, new FormDocumentDescriptor());
			// Equal text after a second Save shows it overwrites rather than appends.
			Assert.Equal(First, File.ReadAllText(PathName));
			Assert.IsType<FormDocumentDescriptor>(Load(PathName));
		}
		finally
		{
			File.Delete(PathName);
		}
	}

	[Theory, InlineData("FormSerialization"), InlineData("TELDAVEX")]
	public void LoadOfMalformedXmlThrowsAndClosesTheFile(string Name)
	{
		var (Load, _) = Serializer(Name);
		string PathName = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		try
		{
			File.WriteAllText(PathName, "<FormDocumentDescriptor");
			Assert.Throws<InvalidOperationException>(() => Load(PathName));
			// Opening with FileShare.None fails if Load left its stream open.
			new FileStream(PathName, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
		}
		finally
		{
			File.Delete(PathName);
		}
	}
}
