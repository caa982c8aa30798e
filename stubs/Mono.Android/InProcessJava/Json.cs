// Stand-in (Mono.Android): org.json's JSONObject and JSONArray in the in-process Java world, kept
// as System.Text.Json nodes. Malformed text throws org.json.JSONException, as in Java.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace InProcessJava
{
    [JavaClass("org/json/JSONObject")]
    public class JJsonObject : JObject
    {
        public JJsonObject()
        {
            Node = new JsonObject();
        }

        public JJsonObject(string json)
        {
            Node = Parse(json) as JsonObject ?? throw new JavaException(new JThrowable("org/json/JSONException", "A JSONObject text must begin with '{'"));
        }

        public JsonObject Node { get; }

        public JJsonObject put(string name, object value)
        {
            // org.json removes the key for a null value and stores other values as given; this
            // stub stores a JSON null, a copy of an array, or a string for any value that is not a
            // bool or an int.
            Node[name] = value switch {
                null => null,
                JJsonArray a => a.Node.DeepClone(),
                bool b => JsonValue.Create(b),
                int i => JsonValue.Create(i),
                _ => JsonValue.Create(value.ToString()),
            };
            return this;
        }

        public override string toString() => Node.ToJsonString();

        internal static JsonNode Parse(string json)
        {
            try {
                return JsonNode.Parse(json ?? "");
            } catch (JsonException e) {
                throw new JavaException(new JThrowable("org/json/JSONException", e.Message));
            }
        }
    }

    [JavaClass("org/json/JSONArray")]
    public class JJsonArray : JObject
    {
        public JJsonArray()
        {
            Node = new JsonArray();
        }

        public JJsonArray(string json)
        {
            Node = JJsonObject.Parse(json) as JsonArray ?? throw new JavaException(new JThrowable("org/json/JSONException", "A JSONArray text must start with '['"));
        }

        public JsonArray Node { get; }

        public override string toString() => Node.ToJsonString();
    }
}
