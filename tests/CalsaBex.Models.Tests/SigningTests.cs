/*
 * Tests request and response signing. Requests signed with PSign pass through JSON into a copy
 * that holds the receiver's key, then are checked on the server side. Responses are signed by hand
 * in the expected field order and checked on the client side after PInit. Each failing case
 * changes one signed part after signing.
 */
using Newtonsoft.Json;
using System;
using Xunit;

namespace CalsaBex.Models.Tests
{
    public class SigningTests
    {
        private static ApiRequest<T> AsReceived<T>(ApiRequest<T> sent, string key)
        {
            // The verifying copy is built with the given key, so a wrong key here must fail even
            // though the JSON came from the sender.
            var received = new ApiRequest<T>(sent.app_id, key);
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(sent), received);
            return received;
        }

        [Fact]
        public void A_signed_request_verifies_under_its_key_and_fails_when_data_nonce_or_key_differ()
        {
            var sent = (ApiRequest<PostData1>)new ApiRequest<PostData1>(7, "key") { data = new PostData1(2, 20) }.PSign();

            Assert.True(AsReceived(sent, "key").PVerifySignatureOnServer());
            Assert.False(AsReceived(sent, "other key").PVerifySignatureOnServer());

            var data = AsReceived(sent, "key");
            // Changing a field inside data after signing changes its serialized form, so the
            // stored sign no longer matches.
            data.data.page_number = 3;
            Assert.False(data.PVerifySignatureOnServer());

            var nonce = AsReceived(sent, "key");
            nonce.nonce_str = new string('0', 32);
            Assert.False(nonce.PVerifySignatureOnServer());
        }

        [Fact]
        public void An_empty_body_signs_as_an_empty_string()
        {
            var sent = (ApiRequest<EmptyBodyData>)new ApiRequest<EmptyBodyData>(7, "key") { data = new EmptyBodyData() }.PSign();

            // With nothing in the body, the data slot is empty, so app id 7 and key "key" give
            // "7_key__" followed by the nonce.
            Assert.Equal(ApiBase.PMakeMd5Signature($"7_key__{sent.nonce_str}"), sent.sign);
        }

        private static ApiResponse<Branch> Answer(string key, Action<ApiResponse<Branch>> alter)
        {
            var response = new ApiResponse<Branch> { app_id = 7, result_code = ErrorCode.None, result_msg = "None", data = new Branch { id = 1, name = "Main" }, nonce_str = new string('A', 32) };
            // The parts are joined by underscores: app id, key, data JSON, the literal 0 for the
            // result code, the message and the nonce.
            response.sign = ApiBase.PMakeMd5Signature($"7_{key}_{JsonConvert.SerializeObject(response.data)}_0_None_{response.nonce_str}");
            // The alteration runs after signing, so the sign stays stale for the changed part.
            alter(response);
            return response;
        }

        [Fact]
        public void A_signed_answer_verifies_after_PInit_and_fails_when_any_signed_part_is_altered()
        {
            // Verifying before PInit throws. PInit supplies the app id and key that the check
            // uses.
            Assert.Throws<Exception>(() => Answer("key", r => { }).PVerifySignatureOnClient());
            Assert.True(Answer("key", r => { }).PInit(7, "key").PVerifySignatureOnClient());

            // The app id is part of the signed text, so 8 instead of 7 fails.
            Assert.False(Answer("key", r => { }).PInit(8, "key").PVerifySignatureOnClient());
            Assert.False(Answer("key", r => { }).PInit(7, "other key").PVerifySignatureOnClient());
            Assert.False(Answer("key", r => r.data.name = "Other").PInit(7, "key").PVerifySignatureOnClient());
            Assert.False(Answer("key", r => r.result_code = ErrorCode.NotFound).PInit(7, "key").PVerifySignatureOnClient());
            Assert.False(Answer("key", r => r.result_msg = "Other").PInit(7, "key").PVerifySignatureOnClient());
            Assert.False(Answer("key", r => r.nonce_str = new string('B', 32)).PInit(7, "key").PVerifySignatureOnClient());
        }
    }
}
