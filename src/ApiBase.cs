using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Text;

namespace CalsaBex.Models
{
	/// <summary>
	/// 表示API接口 <br />
	/// Represents the API interface
	/// </summary>
	public abstract class ApiBase
	{
		/// <summary>
		/// Upper-case digits make every signature upper-case hex, so a peer sending lower-case hex
		/// matches only when the check is asked to ignore case.
		/// </summary>
		private static readonly char[] HexDigits = new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

		/// <summary>
		/// 获取一一对应的服务平台识别码
		/// </summary>
		[Required(ErrorMessage = "The current field is missing or its value is invalid.")]
		[Range(1, Int64.MaxValue, ErrorMessage = "The value of the current field is out of range.")]
		[JsonProperty(Order = -9999)]
		public long app_id { get; set; }

		/// <summary>
		/// An internal field, so Newtonsoft leaves it out of the JSON by default; the key takes
		/// part in the signature but is never sent.
		/// </summary>
		internal string AppKey = default!;

		/// <summary>
		/// 获取 或 设置 用于验证签名的随机串(32个字母及数字的组合体)
		/// </summary>
		[Required(AllowEmptyStrings = false, ErrorMessage = "The current field is missing or its value is invalid.")]
		[StringLength(32, MinimumLength = 32, ErrorMessage = "The length of the current field is out of range.")]
		[JsonProperty(Order = 9998)]
		public string nonce_str { get; set; } = string.Empty;

		/// <summary>
		/// 随机串 <see cref="nonce_str"/> 不可用
		/// </summary>
		protected bool NonceStrIsInvaild => string.IsNullOrWhiteSpace(nonce_str);

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public ApiBase()
		{ }

		/// <summary>
		/// 生成随机串(由32位的大写字母与数字的组合而成)
		/// </summary>
		/// <param name="length"></param>
		protected static string PMakeNonceString(int length = 32)
		{
			// A length of zero or less gives an empty string, not an error.
			if (length <= 0)
			{
				return string.Empty;
			}

			var sText = $"{Guid.NewGuid()}{DateTimeOffset.Now.Ticks}";
			var xBytes = Encoding.Default.GetBytes(sText);
			// MD5 yields 16 bytes, so the loop below can produce at most 32 hex characters.
			var xRetVal = MD5.Create().ComputeHash(xBytes);
			var xSb = new StringBuilder(length);

			foreach (var b in xRetVal)
			{
				xSb.Append(b.ToString("X2"));

				// Stops once enough characters exist; an odd length such as 9 stops at 10
				// characters and is trimmed below.
				if (xSb.Length >= length)
				{
					break;
				}
			}

			var sText2 = xSb.ToString();
			var nLen = sText2.Length;

			// Longer than 32 is padded with '0': length 40 gives 32 hex characters plus 8 zeros.
			return nLen > length ? sText2.Substring(0, length) : nLen < length ? sText2 + new string('0', length - nLen) : sText2;
		}

		/// <summary>
		/// 计算 MD5 加密
		/// </summary>
		/// <returns></returns>
		protected internal static string PMakeMd5Signature(string encryptContent)
		{
			// Null or empty content gives an empty string rather than the hash of nothing.
			if (string.IsNullOrEmpty(encryptContent))
			{
				return string.Empty;
			}

			var data = Encoding.UTF8.GetBytes(encryptContent);
			var md5 = MD5.Create();
			// ComputeHash also fills the Hash property that is read next.
			md5.ComputeHash(data);
			byte[] temp = md5.Hash;
			var temp_Length = temp.Length;

			var al = new char[temp_Length * 2];
			var index = 0;

			for (var i = 0; i < temp_Length; i++)
			{
				byte b = temp[i];
				// Shift binds tighter than &, so this takes the high nibble: 0x3C becomes '3' then
				// 'C'.
				al[index++] = HexDigits[b >> 4 & 0xF];
				al[index++] = HexDigits[b & 0xF];
			}

			return new string(al);
		}

		/// <summary>
		/// 应用ID<see cref="app_id"/>不可用
		/// </summary>
		protected bool AppIdIsInvaild => app_id <= 0L;

		/// <summary>
		/// 指定身份认证的 <see cref="AppKey"/>不可用
		/// </summary>
		protected bool AppKeyIsInvaild => string.IsNullOrWhiteSpace(AppKey);

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="appID"></param>
		/// <param name="appKey"></param>
		public ApiBase(long appID, string appKey) => PSetAppIdAndKey(appID, appKey);

		internal ApiBase PSetAppIdAndKey(long appID, string appKey)
		{
			// The id is set before the key, and the instance is returned for chaining.
			app_id = appID;

			return PSetAppKey(appKey);
		}

		/// <summary>
		/// 如果 <see cref="app_id"/> 可用，则返回身份认证的 <see cref="AppKey"/>; <br />
		/// 否则抛异常
		/// </summary>
		/// <returns></returns>
		/// <exception cref="Exception"></exception>
		protected string PGetAppKey()
		{
			// The key is only handed out once app_id is positive; a null key comes back as an
			// empty string.
			if (AppIdIsInvaild)
			{
				throw new Exception($"'{nameof(app_id)}' is invalid.");
			}

			return AppKey ?? string.Empty;
		}

		internal ApiBase PSetAppKey(string value)
		{
			AppKey = value;

			return this;
		}

		/// <summary>
		/// PLogAsNeeded
		/// </summary>
		/// <param name="messageBuilder"></param>
		protected void PLogAsNeeded(Func<string> messageBuilder)
		{ }

		/// <summary>
		/// 作为身份验证，根据AppID和AppKey生成签名字符串
		/// </summary>
		public abstract ApiBase PSign();

		/// <summary>
		/// 验证数据在服务端是否完整
		/// </summary>
		/// <returns></returns>
		public abstract bool PVerifySignatureOnServer(bool ignoreCase);

		/// <summary>
		/// 验证数据在客户端是否完整
		/// </summary>
		/// <returns></returns>
		public abstract bool PVerifySignatureOnClient(bool ignoreCase);
	}
}
