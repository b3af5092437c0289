using Newtonsoft.Json;

namespace JYUtil.Methord
{
    public static class Json
    {
        public static string ToJson(object obj)
        {
            // Uses Json.NET's default settings.
            return JsonConvert.SerializeObject(obj);
        }
    }
}
