// Stand-in for MSAMS.Models.PolymorphicJsonConverter<T> of the outside geometry library, which is
// not available here: it writes and reads subclasses of T by their class name in "$type".
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MSAMS.Models
{
    public class PolymorphicJsonConverter<T> : JsonConverter
    {
        private const string TypeKey = "$type";

        /// <summary>
        /// Set while WriteJson serializes an object's own members, so that the attribute on its
        /// class does not bring the serializer back here for the same object.
        /// </summary>
        [ThreadStatic]
        private static bool writingMembers;

        public override bool CanWrite
        {
            get
            {
                if (!writingMembers)
                    return true;
                writingMembers = false;
                return false;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(T).IsAssignableFrom(objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writingMembers = true;
            JObject members;
            try
            {
                members = JObject.FromObject(value, serializer);
            }
            finally
            {
                writingMembers = false;
            }

            members.AddFirst(new JProperty(TypeKey, value.GetType().Name));
            members.WriteTo(writer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            var jObject = JObject.Load(reader);
            var typeName = (string)jObject[TypeKey];
            jObject.Remove(TypeKey);

            Type type;
            if (typeName == null)
            {
                if (objectType.IsAbstract)
                    throw new JsonSerializationException($"No \"{TypeKey}\" names the class of this {objectType.Name}.");
                type = objectType;
            }
            else
            {
                type = typeof(T).Assembly.GetTypes().FirstOrDefault(t => t.Name == typeName && !t.IsAbstract && objectType.IsAssignableFrom(t))
                    ?? throw new JsonSerializationException($"\"{typeName}\" is no known class of {objectType.Name}.");
            }

            var value = serializer.ContractResolver.ResolveContract(type).DefaultCreator();
            serializer.Populate(jObject.CreateReader(), value);
            return value;
        }
    }
}
