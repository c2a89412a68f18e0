// スタブ: DynamicJson（Codeplex.Data）の代替。
// 本物は NuGet で配布されていないため、呼び出し側が使う分（Parse、メンバーの動的な読み書き、ToString）だけを
// .NET Framework 自身の JSON シリアライザ（JavaScriptSerializer）の上に実装している。
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Web.Script.Serialization;

namespace Codeplex.Data
{
    public class DynamicJson : DynamicObject
    {
        private readonly Dictionary<string, object> members;

        public DynamicJson()
        {
            members = new Dictionary<string, object>();
        }

        private DynamicJson(Dictionary<string, object> members)
        {
            this.members = members;
        }

        // JSON 文字列を読み、メンバーを動的に参照できるオブジェクトを返す
        public static dynamic Parse(string json)
        {
            // Numbers come back as int, long, decimal or double, as JavaScriptSerializer picks
            // them, whereas the real DynamicJson always gives double.
            return ToValue(new JavaScriptSerializer().DeserializeObject(json));
        }

        private static object ToValue(object value)
        {
            Dictionary<string, object> obj = value as Dictionary<string, object>;
            if (obj != null)
            {
                return new DynamicJson(obj);
            }
            // JSON arrays become plain object arrays in this stub, while the real DynamicJson
            // returns a DynamicJson that wraps the array.
            object[] array = value as object[];
            if (array != null)
            {
                object[] values = new object[array.Length];
                for (int i = 0; i < array.Length; i++)
                {
                    values[i] = ToValue(array[i]);
                }
                return values;
            }
            return value;
        }

        private static object ToPlain(object value)
        {
            DynamicJson json = value as DynamicJson;
            if (json != null)
            {
                Dictionary<string, object> obj = new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> member in json.members)
                {
                    obj[member.Key] = ToPlain(member.Value);
                }
                return obj;
            }
            if (value is object[])
            {
                List<object> values = new List<object>();
                foreach (object item in (IEnumerable)value)
                {
                    values.Add(ToPlain(item));
                }
                return values;
            }
            return value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (members.TryGetValue(binder.Name, out result))
            {
                result = ToValue(result);
                return true;
            }
            return false;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            members[binder.Name] = value;
            return true;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            return members.Keys;
        }

        // JSON 文字列として書き出す
        public override string ToString()
        {
            return new JavaScriptSerializer().Serialize(ToPlain(this));
        }
    }
}
