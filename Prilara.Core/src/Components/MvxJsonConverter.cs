/*
 * Adapts the MvvmCross JSON converter interface to JsonHelper: the generic deserialize call and
 * the serialize call hand the text or object straight to JsonHelper and return its result.
 */
using Cirrious.CrossCore.Platform;

namespace Prilara.Core.Components
{
    public class MvxJsonConverter : IMvxJsonConverter
    {
        public object DeserializeObject(System.Type type, string inputText)
        {
            return null;
        }

        public T DeserializeObject<T>(string inputText)
        {
            return JsonHelper.Deserialize<T>(inputText);
        }

        public string SerializeObject(object toSerialise)
        {
            return JsonHelper.Serialize(toSerialise);
        }
    }
}
