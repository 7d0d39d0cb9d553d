using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示请求API接口需要的相关参数及其结果 <br />
	/// Represents the relevant parameters and results required for requesting the API interface
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class ApiRequest<T> : ApiBase
	{
		/// <summary>
		/// 获取或设置 请求数据(json)
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		public T data { get; set; }

		/// <summary>
		/// 通过 data 可以比较清晰地知道必须的值是什么，
		/// 但如果 data 是不建议的空，可以应用此类
		/// </summary>
		protected bool IsEmptyBodyData => data is EmptyBodyData;

		/// <summary>
		/// <see cref="data"/>不可用
		/// </summary>
		protected bool DataIsInvaild => !IsEmptyBodyData && data is null;

		/// <summary>
		/// 将定义的数据转化为所需的字符串
		/// </summary>
		protected internal string DataJson
		{
			get
			{
				if (DataIsInvaild)
				{
					throw new Exception($"'{nameof(data)}' is null.");
				}

				// An EmptyBodyData payload contributes an empty segment, so the signed text reads
				// "id_key__nonce".
				return IsEmptyBodyData ? string.Empty : JsonConvert.SerializeObject(data);
			}
		}

		/// <summary>
		/// 通过 data 可以比较清晰地知道必须的值是什么，<br />
		/// 但对于“进，销，调，存”模块的Post功能，
		/// 如果传入 include_details=true，则返回的结果存储于 post_datas 字段；
		/// 如果传入 include_details=false或null，则返回的结果存储于 get_datas 字段。
		/// </summary>
		[JsonIgnore]
		public bool DataIncludeDetailsFlag => (data as PostData)?.include_details ?? false;

		/// <summary>
		/// 获取 或 设置 签名串
		/// </summary>
		/// <remarks>由 AppID、AppKey、data 和 nonce 组成</remarks>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(32, MinimumLength = 32, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = 9999)]
		public string sign { get; set; } = string.Empty;

		/// <summary>
		/// 签名串 <see cref="sign"/>不可用
		/// </summary>
		protected bool SignIsInvaild => string.IsNullOrWhiteSpace(sign);

		/// <summary>
		/// 必需应用于主机服务时有效 <br />
		/// 当前是否处于测试签名口令模式
		/// </summary>
		[JsonProperty(Order = 9999)]
		public bool test_sign { get; set; }

		/// <summary>
		/// 必需应用于主机服务时有效 <br />
		/// 当前是否处于测试密钥模式
		/// </summary>
		[JsonProperty(Order = 9999)]
		public string test_key { get; set; }

		/// <summary>
		/// 将时间数据转换为UTC格式时使用
		/// </summary>
		[JsonProperty(Order = 9999)]
		public double? local_timezone { get; set; }

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public ApiRequest()
		{ }

		/// <summary>
		/// 验证数据在客户端是否完整
		/// </summary>
		/// <returns></returns>
		public override bool PVerifySignatureOnClient(bool ignoreCase)
		{
			// The client check and the server check run the same comparison.
			return PVerifySignatureInternal(ignoreCase);
		}

		#region 内部程序

		/// <summary>
		/// 验证数据是否完整
		/// </summary>
		/// <returns></returns>
		protected bool PVerifySignatureInternal(bool ignoreCase)
		{
			var result = false;

			// Any blank id, nonce or sign fails at once without computing a signature.
			if (!AppIdIsInvaild && !NonceStrIsInvaild && !SignIsInvaild)
			{
				// Uses the stored key, because the overload without a key passes null.
				var sSign = PMakeServerSideSignature();

				if (SignaturesMatch(sign, sSign, ignoreCase))
				{
					result = true;
				}
			}

			return result;
		}

		private static bool SignaturesMatch(string left, string right, bool ignoreCase)
		{
			// A null on either side is a mismatch rather than an exception.
			if (left is null || right is null)
			{
				return false;
			}

			if (ignoreCase)
			{
				left = left.ToUpperInvariant();
				right = right.ToUpperInvariant();
			}

			// Lengths must agree before indexing; otherwise the shorter string would run out.
			if (left.Length != right.Length)
			{
				return false;
			}

			var diff = 0;

			for (var i = 0; i < left.Length; i++)
			{
				// Differences are OR-ed across every character, so the loop never stops at the
				// first mismatch.
				diff |= left[i] ^ right[i];
			}

			return diff == 0;
		}

		/// <summary>
		/// 验证数据是否完整
		/// </summary>
		/// <returns></returns>
		protected bool PVerifySignatureInternal() => PVerifySignatureInternal(false);

		/// <summary>
		/// 生成要发送到服务器的请求的签名字符串
		/// </summary>
		/// <returns></returns>
		protected internal string PMakeServerSideSignature() => PMakeServerSideSignature(null);

		/// <summary>
		/// 生成要发送到服务器的请求的签名字符串
		/// </summary>
		/// <returns></returns>
		protected internal string PMakeServerSideSignature(string appKey)
		{
			// Stays null when id, nonce or data is unusable, and the comparison then reports
			// false.
			string result = null;

			if (!AppIdIsInvaild && !NonceStrIsInvaild && !DataIsInvaild)
			{
				// A non-null argument replaces the stored key; null falls back to it.
				var sAppKey = appKey ?? PGetAppKey();
				// For app_id 7, key "k", data {"a":1} and nonce N the text is "7_k_{"a":1}_N".
				var sEncryptStr = $"{app_id}_{sAppKey}_{DataJson}_{nonce_str}";
				var sSign = PMakeMd5Signature(sEncryptStr);
				result = sSign;

				// The lambda defers building the message until the logger wants it.
				PLogAsNeeded(() => $"{nameof(ApiRequest<T>)}<T>.{nameof(PMakeServerSideSignature)}(string) ->\r\nsAppKey: {sAppKey}\r\nsEncryptStr: {sEncryptStr}\r\nsSign: {result}");
			}

			return result;
		}

		#endregion 内部程序

		#region 验证

		/// <summary>
		/// 验证数据在客户端是否完整
		/// </summary>
		/// <returns></returns>
		public bool PVerifySignatureOnClient() => PVerifySignatureInternal();

		/// <summary>
		/// 验证数据在服务端是否完整
		/// </summary>
		/// <returns></returns>
		public override bool PVerifySignatureOnServer(bool ignoreCase) => PVerifySignatureInternal(ignoreCase);

		/// <summary>
		/// 验证数据在服务端是否完整
		/// </summary>
		/// <returns></returns>
		public bool PVerifySignatureOnServer() => PVerifySignatureInternal();

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="appID"></param>
		/// <param name="appKey"></param>
		public ApiRequest(long appID, string appKey) : base(appID, appKey) { }

		/// <summary>
		/// 生成签名字符串
		/// </summary>
		/// <returns></returns>
		public override ApiBase PSign()
		{
			// The nonce is not checked here because it is replaced below; with a bad id or null
			// data, sign and nonce are left unchanged.
			if (!AppIdIsInvaild && !DataIsInvaild)
			{
				var sAppKey = PGetAppKey();
				// The assignment inside the interpolation stores the fresh nonce before hashing,
				// so the nonce that is sent is the one that was signed. Each call creates a new
				// nonce and a new sign.
				var sEncryptStr = $"{app_id}_{sAppKey}_{DataJson}_{nonce_str = PMakeNonceString()}";
				sign = PMakeMd5Signature(sEncryptStr);

				PLogAsNeeded(() => $"{nameof(ApiRequest<T>)}<T>.{nameof(PSign)}() ->\r\nsAppKey: {sAppKey}\r\nsEncryptStr: {sEncryptStr}\r\nsign: {sign}");
			}

			return this;
		}

		#endregion
	}
}
