using System;
using System.IO;
using FormDescriptorNameSpace;
using FormSerialization;

namespace Example
{
	// Loads the Form at the given Xml File's Path (or starts a new one), Saves it there and prints the File.
	class Program
	{
		static void Main(string[] args)
		{
			string PathName = args[0];
			FormSerializer Serializer = new FormSerializer();

			// Load the Form; null means there is no File at that Path.
			FormDocumentDescriptor Form = Serializer.Load(PathName);
			if (Form == null)
			{
				Console.WriteLine("No form at " + PathName + "; starting a new one.");
				Form = new FormDocumentDescriptor();
			}
			else
			{
				Console.WriteLine("Loaded the form at " + PathName + ".");
			}

			// Save the Form and print the File.
			Serializer.Save(PathName, Form);
			Console.WriteLine(File.ReadAllText(PathName));
		}
	}
}
