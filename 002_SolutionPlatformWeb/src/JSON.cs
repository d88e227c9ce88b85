/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using UTF-8 as the byte
 * encoding. Both methods return null on any failure instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;

namespace SolutionPlatform.Web
{
    public class JSON
    {
        public string ToJSONString(object data)
        {
            try
            {
                // The serializer is built for the runtime type of data; a null data throws here,
                // and the catch turns that into a null return.
                DataContractJsonSerializer sz = new DataContractJsonSerializer(data.GetType());
                using (MemoryStream ms = new MemoryStream())
                {
                    sz.WriteObject(ms, data);
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns object, so callers must cast to t; malformed JSON, a type mismatch or a null
        /// json all give null.
        /// </summary>
        public object ToObject(string json, Type t)
        {
            try
            {
                DataContractJsonSerializer sz = new DataContractJsonSerializer(t);
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    return sz.ReadObject(ms);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
