/*
 * Models a signed API response and checks its signature on the receiving side. A caller must call
 * PInit first to set the app id and key and mark the instance as initialised.
 * PMakeClientSideSignature then rebuilds the expected MD5 signature from app_id, the key, the JSON
 * of data, result_code, result_msg and nonce_str. PVerifySignatureOnClient compares that rebuilt
 * value with the received sign. Here server-side verification always returns false and PSign
 * returns the instance unchanged.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示请求API接口需要的相关参数及其结果 <br />
	/// Represents the relevant parameters and results required for requesting the API interface
	/// </summary>
	/// <typeparam name="TRsp"></typeparam>
	/// <typeparam name="TRqt"></typeparam>
	public class ApiResponse<TRsp, TRqt> : ApiBase
	{
		/// <summary>
		/// Only PInit sets this; the internal constructor stores the id and key but leaves it
		/// false, so both signature methods keep throwing until PInit is called.
		/// </summary>
		private bool IsInited;

		/// <summary>
		/// 获取或设置 返回结果代码
		/// </summary>
		[Required(ErrorMessage = "The value of the current field is out of range.")]
		public ErrorCode result_code { get; set; }

		/// <summary>
		/// 获取或设置 返回结果消息
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		public string result_msg { get; set; } = string.Empty;

		/// <summary>
		/// <see cref="result_msg"/>不可用
		/// </summary>
		protected bool ResultMsgIsInvaild => result_msg is null;

		/// <summary>
		/// 获取或设置 请求结果数据(json)
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		public TRsp data { get; set; }

		/// <summary>
		/// <see cref="data"/>不可用
		/// </summary>
		protected bool DataIsInvaild => data is null;

		/// <summary>
		/// 将定义的数据转化为所需的字符串
		/// </summary>
		protected string DataJson
		{
			get
			{
				if (DataIsInvaild)
				{
					throw new Exception($"'{nameof(data)}' is null.");
				}

				// The signature is computed over this exact text, so any change to property order
				// or serializer settings changes the expected sign.
				return JsonConvert.SerializeObject(data);
			}
		}

		/// <summary>
		/// 签名串
		/// </summary>
		/// <remarks>由 AppID、AppKey、data、result_code、result_msg 和 nonce 组成</remarks>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(32, MinimumLength = 32, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = 9999)]
		public string sign { get; set; } = string.Empty;

		/// <summary>
		/// <see cref="sign"/>不可用
		/// </summary>
		protected bool SignIsInvaild => string.IsNullOrWhiteSpace(sign);

		/// <summary>
		/// 默认构造
		/// </summary>
		public ApiResponse()
		{ }

		internal ApiResponse(long appID, string appKey) : base(appID, appKey) { }

		/// <summary>
		/// 初始化字段
		/// </summary>
		/// <param name="appID"></param>
		/// <param name="appKey"></param>
		public ApiResponse<TRsp, TRqt> PInit(long appID, string appKey)
		{
			PSetAppIdAndKey(appID, appKey);
			IsInited = true;
			return this;
		}

		/// <summary>
		/// 不提供该功能，始终返回 false
		/// </summary>
		/// <returns></returns>
		public override bool PVerifySignatureOnServer(bool ignoreCase) => false;

		/// <summary>
		/// 不提供该功能，始终返回 false
		/// </summary>
		/// <returns></returns>
		public bool PVerifySignatureOnServer() => PVerifySignatureOnServer(false);

		/// <summary>
		/// 不提供该功能
		/// </summary>
		/// <returns></returns>
		public override ApiBase PSign() => this;

		/// <summary>
		/// 验证数据在客户端是否完整
		/// </summary>
		/// <returns></returns>
		public override bool PVerifySignatureOnClient(bool ignoreCase)
		{
			if (!IsInited)
			{
				throw new Exception($"Please call method '{nameof(PInit)}' first to initialize the values of fields '{nameof(app_id)}' and '{nameof(AppKey)}'.");
			}

			var result = false;

			// A blank id, key, nonce or sign yields false instead of an exception; null data makes
			// PMakeClientSideSignature return null, which also ends as false.
			if (!AppIdIsInvaild && !AppKeyIsInvaild && !NonceStrIsInvaild && !SignIsInvaild)
			{
				var sSign = PMakeClientSideSignature();

				if (SignaturesMatch(sign, sSign, ignoreCase))
				{
					result = true;
				}
			}

			return result;
		}

		/// <summary>
		/// With ignoreCase, "ab" and "AB" both become "AB" before comparison; otherwise case must
		/// match exactly.
		/// </summary>
		private static bool SignaturesMatch(string left, string right, bool ignoreCase)
		{
			if (left is null || right is null)
			{
				return false;
			}

			if (ignoreCase)
			{
				left = left.ToUpperInvariant();
				right = right.ToUpperInvariant();
			}

			// Unequal lengths return early because the loop indexes right with left's length.
			if (left.Length != right.Length)
			{
				return false;
			}

			var diff = 0;

			// Every character pair is visited even after a mismatch, OR-ing each XOR into diff;
			// for "AB" against "AC", diff ends as 1, so the result is false.
			for (var i = 0; i < left.Length; i++)
			{
				diff |= left[i] ^ right[i];
			}

			return diff == 0;
		}

		#region 内部程序

		/// <summary>
		/// 生成要被请求方验证的签名字符串
		/// </summary>
		/// <returns></returns>
		protected internal string PMakeClientSideSignature()
		{
			if (!IsInited)
			{
				throw new Exception($"Please call method '{nameof(PInit)}' first to initialize the values of fields '{nameof(app_id)}' and '{nameof(AppKey)}'.");
			}

			string result = null;

			// The checks run before DataJson is read, so its null-data exception is never reached
			// from here; a failed check returns null.
			if (!AppIdIsInvaild && !AppKeyIsInvaild && !NonceStrIsInvaild && !DataIsInvaild && !ResultMsgIsInvaild)
			{
				var sAppKey = PGetAppKey();
				// Uses the int value of result_code; for app_id 7, key "k", data {"a":1}, code 0,
				// message "ok" and nonce N, the string hashed is 7_k_{"a":1}_0_ok_N, giving 32
				// upper-case hex characters.
				var sEncryptStr = $"{app_id}_{sAppKey}_{DataJson}_{(int)result_code}_{result_msg}_{nonce_str}";
				var sSign = PMakeMd5Signature(sEncryptStr);
				result = sSign;

				PLogAsNeeded(() => $"{nameof(ApiResponse<TRsp, TRqt>)}<{nameof(TRsp)},{nameof(TRqt)}>.{nameof(PMakeClientSideSignature)}() ->\r\nsAppKey: {sAppKey}\r\nsEncryptStr: {sEncryptStr}\r\nsSign: {result}");
			}

			return result;
		}

		#endregion 内部程序

		#region 签名与验证

		/// <summary>
		/// 验证数据在客户端是否完整
		/// </summary>
		/// <returns></returns>
		public bool PVerifySignatureOnClient() => PVerifySignatureOnClient(false);

		#endregion
	}
}
