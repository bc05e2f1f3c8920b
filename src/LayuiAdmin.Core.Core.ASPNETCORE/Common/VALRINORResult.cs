/*
 * Builds the JSON strings every controller returns: code 0 with an optional message, code 1 with
 * an error message, or a page of table rows with count and data. Null count and data are left out,
 * so a plain reply carries only code and msg.
 */
using Newtonsoft.Json;

namespace VALRINOR.Core.Common
{
    /// <summary>
    /// 返回结果：code 0 为成功；表格数据另带 count 与 data（layui table 格式）
    /// </summary>
    public class VALRINORResult
    {
        /// <summary>
        /// Dates are written in this fixed pattern, and a loop between related objects is skipped
        /// instead of throwing.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            DateFormatString = "yyyy-MM-dd HH:mm:ss",
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        public int code { get; set; }
        public string msg { get; set; } = "";
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public long? count { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object data { get; set; }

        public static VALRINORResult Success(string msg = "") => new VALRINORResult { msg = msg };
        public static VALRINORResult Error(string msg) => new VALRINORResult { code = 1, msg = msg };
        public static VALRINORResult Grid(long count, object data) => new VALRINORResult { count = count, data = data };

        public override string ToString() => JsonConvert.SerializeObject(this, JsonSettings);
    }
}
