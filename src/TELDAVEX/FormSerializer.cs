/*
 * Reads and writes a form document descriptor as XML, using one serializer that each instance
 * builds once in its constructor and reuses for every load and save.
 */
using System.IO;
using System.Xml.Serialization;
using FormDescriptorNameSpace;

namespace TELDAVEX
{
    public class FormSerializer
    {
        private XmlSerializer Serializer;

        public FormSerializer()
        {
            Serializer = new XmlSerializer(typeof(FormDocumentDescriptor));
        }

        ~FormSerializer()
        {
        }

        public FormDocumentDescriptor Load(string PathName)
        {
            // A missing path yields null rather than an exception, so callers must check the
            // result.
            if (File.Exists(PathName))
            {
                using var reader = new StreamReader(PathName);
                var ret = Serializer.Deserialize(reader) as FormDocumentDescriptor;
                reader.Close();
                return ret;
            }
            return null;
        }
        
        public void Save(string PathName, FormDocumentDescriptor Form)
        {
            // StreamWriter overwrites any existing file at this path, so each save replaces the
            // earlier content.
            var writer = new StreamWriter(PathName);
            Serializer.Serialize(writer, Form);
            writer.Close();
        }
    }
}
