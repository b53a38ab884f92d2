namespace FormDescriptorNameSpace
{
	// The Form Document that FormSerializer Loads/Saves; the implicit parameterless Constructor is the one XmlSerializer needs.
	public class FormDocumentDescriptor
	{
	}
}
