using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DralaVel.Wspolne
{
	public static class XMLSerializer
	{
		public static string Serializuj(this object daneDoSerializacji)
		{
			// A null argument yields null rather than an empty XML document.
			if(daneDoSerializacji != null)
			{
				/*Tworzę parametry dla transfomacji (formatowanie danych)*/
				XmlWriterSettings transformationSettings = new XmlWriterSettings
				{
					Indent = true,
					OmitXmlDeclaration = false,
					Encoding = Encoding.UTF8
				};

				MemoryStream strumienDanych = null;

				try
				{
					/*Wykorzystuję strumień pamięciowy by nie zapisywać plików XML na dysku, a otrzymać jako string*/
					strumienDanych = new MemoryStream();

					using(XmlWriter writerPlikuXML = XmlWriter.Create(strumienDanych, transformationSettings))
					{
						/*Tworzę obiekt dla serializacji danych i przypisuję wartości*/
						XmlSerializer xmlS = new XmlSerializer(daneDoSerializacji.GetType());
						xmlS.Serialize(writerPlikuXML, daneDoSerializacji);

						// The stream is rewound before the reader opens it, otherwise ReadToEnd
						// would start at the end and return nothing.
						strumienDanych.Position = 0;
					}

					/*Odczytuję zzawartość pliku XML z przekonwertowanych danych*/
					using(StreamReader streamReader = new StreamReader(strumienDanych))
					{
						// The text keeps the UTF-8 declaration from the writer settings even
						// though it is returned as a string.
						return streamReader.ReadToEnd();
					}
				}
				finally
				{
					if(strumienDanych != null)
					{
						strumienDanych.Dispose();
					}
				}
			}

			return null;
		}

		public static T Deserializuj<T>(this string zawartoscXMLDoDeserializacji) where T : new()
		{
			// Null or empty input returns default(T) without calling the serializer; malformed XML
			// still throws.
			if(string.IsNullOrEmpty(zawartoscXMLDoDeserializacji))
			{
				return default(T);
			}

			XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));

			// This instance is always replaced by the deserialized object; it only satisfies the
			// new() constraint.
			T obiektXml = new T();

			using(StringReader stringReaderPlikuXML = new StringReader(zawartoscXMLDoDeserializacji))
			{
				obiektXml = (T)xmlSerializer.Deserialize(stringReaderPlikuXML);
			}

			if(obiektXml != null)
			{
				return obiektXml;
			}

			return default(T);
		}
	}
}
