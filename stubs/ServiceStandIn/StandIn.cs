// A stand-in for the back-end service, not the real service: an in-memory store, no database.
// It checks each request with the library's own ApiRequest code and answers a signed ApiResponse,
// as ../../../shared/design.md ("The stand-in service") lays down. Records live only while it runs.
using CalsaBex.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace ServiceStandIn
{
    public class StandIn
    {
        private static readonly string[] Writes = { "create", "increase", "realize", "select_store_deliveries_to_create", "modify", "review", "cancel", "change", "remove" };

        private static readonly string[] Owners = { "customer_id", "warehouse_id", "branch_id" };

        private static readonly Dictionary<string, string> Lists = new Dictionary<string, string> { ["status_flags"] = "flow_status", ["product_codes"] = "product_code" };

        private static readonly string[] Flags = { "by_mode", "keyword", "fuzzy", "start_date", "end_date", "counted", "get_vender_business_branches",
            "current_points_balance_required", "antis", "not_following_flow", "conditionals_combination", "contain_time_part" };

        private readonly long appId;

        private readonly string appKey;

        private readonly Dictionary<Type, List<JObject>> records = new Dictionary<Type, List<JObject>>();

        private readonly HashSet<string> nonces = new HashSet<string>();

        private StandIn(long appId, string appKey, string dataFile)
        {
            this.appId = appId;
            this.appKey = appKey;

            if (dataFile != null)
            {
                foreach (var set in JsonConvert.DeserializeObject<JObject>(File.ReadAllText(dataFile), DemoClass.ReadSettings).Properties())
                {
                    var type = ModelType(set.Name) ?? throw new InvalidDataException($"'{set.Name}' is not a model type.");
                    Records(type).AddRange(set.Value.Children<JObject>().Select(raw => Normalize(type, raw)));
                }
            }
        }

        /// <summary>
        /// The web app that answers POST /{Entity}/{rest} on the given loopback url (port 0 takes a free one).
        /// </summary>
        public static WebApplication Build(string url, long appId, string appKey, string dataFile = null)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            var standIn = new StandIn(appId, appKey, dataFile);
            app.MapPost("/{entity}/{**rest}", async (string entity, string rest, HttpRequest request) =>
                Results.Content(standIn.Answer(entity, rest ?? string.Empty, request.Query, await new StreamReader(request.Body).ReadToEndAsync()), "application/json"));
            return app;
        }

        private string Answer(string entity, string rest, IQueryCollection query, string body)
        {
            var type = ModelType(entity);
            if (type == null)
            {
                return Signed(ErrorCode.NotFound, null);
            }

            var request = JsonConvert.DeserializeObject<JObject>(body, DemoClass.ReadSettings);
            var data = request["data"];
            var emptyBody = data is JObject o && !o.HasValues;

            lock (records)
            {
                var refusal = (long?)request["app_id"] != appId ? ErrorCode.AppIdParamError
                    : string.IsNullOrEmpty((string)request["nonce_str"]) ? ErrorCode.NonceStrParamError
                    : string.IsNullOrEmpty((string)request["sign"]) ? ErrorCode.SignParamError
                    : !nonces.Add((string)request["nonce_str"]) ? ErrorCode.NonceStrCannotBeReused
                    : !Verified(request, data, emptyBody) ? ErrorCode.VerifySignatureFail
                    : ErrorCode.None;
                if (refusal != ErrorCode.None)
                {
                    return Signed(refusal, null);
                }

                var path = rest.Split('/', StringSplitOptions.RemoveEmptyEntries);
                var answer = emptyBody ? Get(type, path, query)
                    : path.Length > 0 && Writes.Contains(path[^1]) ? Write(type, path[^1], (JObject)data, query)
                    : Read(type, path, query, (JObject)data);
                return answer == null ? Signed(ErrorCode.NotFound, null) : Signed(ErrorCode.None, answer);
            }
        }

        private bool Verified(JObject request, JToken data, bool emptyBody)
        {
            var nonce = (string)request["nonce_str"];
            var sign = (string)request["sign"];
            return emptyBody
                ? new ApiRequest<EmptyBodyData>(appId, appKey) { data = new EmptyBodyData(), nonce_str = nonce, sign = sign }.PVerifySignatureOnServer()
                : new ApiRequest<JToken>(appId, appKey) { data = data, nonce_str = nonce, sign = sign }.PVerifySignatureOnServer();
        }

        private string Signed(ErrorCode code, object data)
        {
            var response = new ApiResponse<object, object> { app_id = appId, result_code = code, result_msg = code.ToString(), data = data, nonce_str = Guid.NewGuid().ToString("N").ToUpperInvariant() };
            response.sign = ApiBase.PMakeMd5Signature($"{appId}_{appKey}_{JsonConvert.SerializeObject(data)}_{(int)code}_{response.result_msg}_{response.nonce_str}");
            return JsonConvert.SerializeObject(response);
        }

        private object Get(Type type, string[] path, IQueryCollection query)
        {
            var found = path.Length == 1 ? Records(type).FirstOrDefault(r => Same(r["id"], path[0]))
                : path.Length == 2 ? Records(type).FirstOrDefault(r => Same(OwnerOf(r), path[0]) && Same(r["product_id"] ?? r["id"], path[1]))
                : null;
            return found == null ? null : Model(type, found, query);
        }

        private object Read(Type type, string[] path, IQueryCollection query, JObject data)
        {
            IEnumerable<JObject> rows = Records(type);
            if (path.Length > 0 && long.TryParse(path[0], out _))
            {
                rows = rows.Where(r => Same(OwnerOf(r), path[0]));
            }

            string keyword = query["keyword"], mode = query["by_mode"];
            if (!string.IsNullOrEmpty(keyword) && !string.IsNullOrEmpty(mode))
            {
                var fuzzy = query["fuzzy"] == "true";
                var fields = ModeFields(mode);
                rows = rows.Where(r => fields.SelectMany(f => Named(r, f)).Any(v => fuzzy
                    ? v.ToString().Contains(keyword, StringComparison.OrdinalIgnoreCase)
                    : string.Equals(v.ToString(), keyword, StringComparison.OrdinalIgnoreCase)));
            }

            if (DateTime.TryParse(query["start_date"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var start)
                && DateTime.TryParse(query["end_date"], CultureInfo.InvariantCulture, DateTimeStyles.None, out var end))
            {
                rows = rows.Where(r => DateOf(r) >= start && DateOf(r) <= end);
            }

            foreach (var list in Lists.Where(l => !string.IsNullOrEmpty(query[l.Key])))
            {
                var values = query[list.Key].ToString().Split(',');
                rows = rows.Where(r => values.Contains(r[list.Value]?.ToString()));
            }

            foreach (var pair in query.Where(q => !Flags.Contains(q.Key) && !Lists.ContainsKey(q.Key) && !q.Key.EndsWith("_same_time") && q.Value != "0" && q.Value != string.Empty))
            {
                var field = pair.Key == "product_barcode" ? "goods_code" : pair.Key;
                rows = rows.Where(r => r[field] == null || Same(r[field], pair.Value));
            }

            var page = data.ToObject<PostData1>(DemoClass.Reader);
            var number = page.PGetPageNumber().Value;
            var size = page.PGetPageSize().Value;
            var matches = rows.ToList();
            var shown = matches.Skip((number - 1) * size).Take(size).ToList();
            object extender = query["counted"] == "true" ? Counted(matches)
                : query["get_vender_business_branches"] == "true" ? BusinessBranches(shown)
                : null;
            return new PagedResults1<object, object>().PInit(number, size, false, shown.Select(r => Model(type, r, query)).AsQueryable(),
                matches.Count, size == 0 ? 0 : (matches.Count + size - 1) / size, page.include_details, extender);
        }

        private static StatisticalCount Counted(List<JObject> matches)
        {
            var now = DateTime.Now;
            var month = new DateTime(now.Year, now.Month, 1);
            return new StatisticalCount
            {
                current_month_count = matches.Count(r => DateOf(r) >= month && DateOf(r) <= now),
                previous_month_count = matches.Count(r => DateOf(r) >= month.AddMonths(-1) && DateOf(r) < month),
            };
        }

        private VenderBusinessBranches BusinessBranches(List<JObject> venders)
        {
            var relations = Records(typeof(VenderBranchRelation)).Where(r => venders.Any(v => Same(r["vender_id"], v["id"].ToString()))).ToList();
            return new VenderBusinessBranches
            {
                relations = relations.Select(r => r.ToObject<VenderBranchRelation>(DemoClass.Reader)).ToList(),
                branches = Records(typeof(Branch)).Where(b => relations.Any(r => Same(r["branch_id"], b["id"].ToString()))).Select(b => b.ToObject<Branch>(DemoClass.Reader)).ToList(),
            };
        }

        private object Write(Type type, string operation, JObject data, IQueryCollection query)
        {
            var list = Records(type);
            if (operation == "select_store_deliveries_to_create")
            {
                var source = Records(typeof(StoreDeliveriesBill)).FirstOrDefault(r => Same(r["id"], query["store_deliveries_bill_id"]));
                if (source == null)
                {
                    return null;
                }
                data = new JObject(data) { ["details"] = source["details"]?.DeepClone(), ["referenced_store_deliveries_bill_id"] = source["id"] };
            }

            if (operation is "create" or "increase" or "realize" or "select_store_deliveries_to_create")
            {
                var record = Normalize(type, data);
                record["id"] = list.Select(r => (long)r["id"]).DefaultIfEmpty().Max() + 1;
                list.Add(record);
                return Model(type, record, query);
            }

            var index = list.FindIndex(r => Same(r["id"], data["id"]?.ToString()));
            if (index < 0)
            {
                return null;
            }
            var stored = list[index];
            if (operation == "remove")
            {
                list.RemoveAt(index);
            }
            else
            {
                stored.Merge(data, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace, MergeNullValueHandling = MergeNullValueHandling.Ignore });
            }
            return Model(type, stored, query);
        }

        private List<JObject> Records(Type type) => records.TryGetValue(type, out var list) ? list : records[type] = new List<JObject>();

        private static Type ModelType(string name)
        {
            var type = typeof(EntityBase).Assembly.GetType("CalsaBex.Models." + name);
            return type != null && !type.IsAbstract && typeof(EntityBase).IsAssignableFrom(type) ? type : null;
        }

        /// <summary>
        /// A record as its model type writes it, with whatever else the loaded or posted record carried, at any depth (an employee's branch_id).
        /// </summary>
        private static JObject Normalize(Type type, JObject raw)
        {
            var record = JObject.FromObject(raw.ToObject(type, DemoClass.Reader));
            record.Merge(raw, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Merge });
            return record;
        }

        private static object Model(Type type, JObject record, IQueryCollection query)
        {
            if (type == typeof(Membership2) && query["current_points_balance_required"] != "true")
            {
                record = new JObject(record) { ["current_points"] = null, ["current_balance"] = null };
            }
            return record.ToObject(type, DemoClass.Reader);
        }

        private static JToken OwnerOf(JObject record) => Owners.Select(o => record[o]).FirstOrDefault(v => v != null);

        private static bool Same(JToken value, string text) => value != null && value.Type != JTokenType.Null && value.ToString() == text;

        /// <summary>
        /// The fields a search mode names; a record matches on any of them, at any depth (detail lines count).
        /// </summary>
        private static string[] ModeFields(string mode) => mode switch
        {
            "Code" => new[] { "code", "bill_code", "bill_number", "product_code", "goods_code" },
            "Name" => new[] { "name", "product_name", "goods_name", "item_name" },
            "CustomBillCode" => new[] { "custom_bill_code", "bill_code" },
            "Mobile" => new[] { "mobile", "contact_phone" },
            "Barcode" => new[] { "barcode", "goods_code" },
            "Docum" => new[] { "bill_code" },
            "Tax" => new[] { "invoice_number" },
            _ => new[] { Regex.Replace(mode, "(?<!^)([A-Z])", "_$1").ToLowerInvariant() },
        };

        private static IEnumerable<JToken> Named(JObject record, string name) =>
            record.DescendantsAndSelf().OfType<JProperty>().Where(p => p.Name == name && p.Value.Type != JTokenType.Null).Select(p => p.Value);

        private static DateTime? DateOf(JObject record)
        {
            var value = record["bill_date"] ?? record["sales_date"];
            return value?.Type == JTokenType.Date ? value.Value<DateTime>()
                : DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;
        }
    }
}
