using System;
using System.IO;
using System.Xml.Serialization;
using FormDescriptorNameSpace;

namespace FormSerialization
{
	// This Class Serializes (Loads/Saves) a FormDocumentDescriptor Object to/from an Xml Document.
	public class FormSerializer
	{
		/////////////////////////////////////////////////////////////////////////
		// Private Member Variables
		/////////////////////////////////////////////////////////////////////////
		
		private XmlSerializer Serializer;

		/////////////////////////////////////////////////////////////////////////
		// Public Methods
		/////////////////////////////////////////////////////////////////////////
		
		// Constructor
		public FormSerializer()
		{
			// Create a Serializer.
			Serializer = new XmlSerializer(typeof(FormDocumentDescriptor));
		}

		// Destructor
		~FormSerializer() { }

		// Load an XML File to a Form Object.
		public FormDocumentDescriptor Load(string PathName)
		{
			// Open the File.
			if (File.Exists(PathName))
			{
				// File.Exists is checked first so a missing path returns null instead of throwing;
				// the file can still vanish or be locked before it is opened, and then the
				// constructor throws.
				using TextReader inFile = new StreamReader(PathName);
				
				// Deserialize the Form.
				FormDocumentDescriptor Form = (FormDocumentDescriptor)Serializer.Deserialize(inFile);
				
				// Close the File.
				inFile.Close();
				
				return Form;
			}
			else
			{
				// Callers must test for null, since a missing file is not an error here.
				return null;
			}
		}

		// Save a Form Object to an XML File.
		public void Save(string PathName, FormDocumentDescriptor Form)
		{
			// Open the File.
			TextWriter outFile = new StreamWriter(PathName);
			
			// Serialize the Form.
			Serializer.Serialize(outFile, Form);

			// Close the File.
			outFile.Close();
		}
	}
}
