/*
 * Reads and writes an array of Config entries as XML, with a Contenu root holding a Content array
 * of Config items. Save writes to a file, Load reads from one, and LoadFromText reads from a
 * string. Both loaders pass a null XmlResolver, so external resources are not resolved.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;

[XmlRoot("Contenu")]
public class PreferencesManager
{
	[XmlArray("Content")]
	[XmlArrayItem("Config")]

	public Config[] Content;	

	public void Save(string path)
	{
		var serializer = new XmlSerializer(typeof(PreferencesManager));
		var encoding = Encoding.GetEncoding("UTF-8");
		// Passing false overwrites any existing file rather than appending to it.
		using (StreamWriter stream = new StreamWriter(path, false, encoding))

		{
			serializer.Serialize(stream, this);
		}
	}

	public static PreferencesManager Load(string path)
	{
		var serializer = new XmlSerializer(typeof(PreferencesManager));
		var encoding = Encoding.GetEncoding("UTF-8");
		using (var stream = new StreamReader(path, encoding))
		using (var reader = XmlReader.Create(stream, new XmlReaderSettings { XmlResolver = null }))
		{
			return serializer.Deserialize(reader) as PreferencesManager;
		}
		
	}

	public static PreferencesManager LoadFromText(string text)
	{
		var serializer = new XmlSerializer(typeof(PreferencesManager));

			using (var reader = XmlReader.Create(new StringReader(text), new XmlReaderSettings { XmlResolver = null }))
			{
				return serializer.Deserialize(reader) as PreferencesManager;
			}
	}

}
