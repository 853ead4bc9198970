/*
 * Data classes for a JSON method-and-params protocol, serialized with Newtonsoft.Json. A request
 * carries a method name, optional params and an optional session ID. A response nests a method and
 * params under a "result" key. The generic response forms type those params as a ResultParamsBase
 * subclass, so a return code and message are always available. ResultParamsJsonConverter maps such
 * params to and from JSON as a chosen T.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FENMEBEX.Entity.AVSYS
{
    public class Invitepara
    {
        public string relativeLocalUrl { get; set; }
        public int idx { get; set; }
    }

    public class Localfilepara
    {
        public string filePath { get; set; }
    }

    /// <summary>
    /// Outgoing request envelope with the keys "method", "params" and "sessionID".
    /// </summary>
    public class RequestEntity
    {
        [JsonProperty(PropertyName = "method")]
        public string Method { get; set; }
        /// <summary>
        /// With NullValueHandling.Ignore, a null Params drops the "params" key from the output
        /// instead of writing null; SessionID behaves the same way.
        /// </summary>
        [JsonProperty(PropertyName = "params", NullValueHandling = NullValueHandling.Ignore)]
        public object Params { get; set; }
        [JsonProperty(PropertyName = "sessionID", NullValueHandling = NullValueHandling.Ignore)]
        public object SessionID { get; set; }
    }

    public class RequestTran
    {
        public string method { get; set; }
        /// <summary>
        /// Params is typed object, so the serializer writes whatever runtime type it holds; the
        /// lowercase method property keeps its own name as the JSON key.
        /// </summary>
        [JsonProperty("params")]
        public object Params { get; set; }
    }

    public class RequestPage
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("offset")]
        public int Offset { get; set; }
        [JsonProperty("limit")]
        public int Limit { get; set; }
    }

    /// <summary>
    /// Typed response body; the constraint on T means the deserialized Params always exposes
    /// RetCode and RetMessage.
    /// </summary>
    public class ResponseEntity<T>
        where T : ResultParamsBase
    {
        [JsonProperty("method")]
        public string Method { get; set; }
        [JsonProperty("params")]
        public T Params { get; set; }
    }

    /// <summary>
    /// Untyped response body; Newtonsoft deserializes a JSON object into an object-typed property
    /// as a JObject, so callers must read it as a token.
    /// </summary>
    public class ResponseEntity
    {
        [JsonProperty("method")]
        public string Method { get; set; }
        [JsonProperty("params")]
        public object Params { get; set; }
    }

    public class GetChannelDescriptionInfoResult : ResultParamsBase
    {
        [JsonProperty("videoChannels")]
        public List<VideoChannel> VideoChannels { get; set; }
        [JsonProperty("compChannels")]
        public List<VideoChannel> CompChannels { get; set; }
    }
    public class OffLineDevice
    {
        [JsonProperty("locationIndex")]
        public int LocationIndex { get; set; }
        [JsonProperty("ip")]
        public int IP { get; set; }
    }

    /// <summary>
    /// Matches JSON shaped like {"result":{"method":...,"params":{...}}}, with params read as T.
    /// </summary>
    public class ResponseResult<T>
         where T : ResultParamsBase
    {
        [JsonProperty(PropertyName = "result")]
        public ResponseEntity<T> Result { get; set; }
    }

    public class ResponseResult
    {
        [JsonProperty(PropertyName = "result")]
        public ResponseEntity Result { get; set; }
    }

    public class ResultParamsBase
    {
        [JsonProperty("retCode")]
        public int RetCode { get; set; }
        [JsonProperty("retMessage")]
        public string RetMessage { get; set; }
    }

    /// <summary>
    /// CanConvert returns true for every type, so if this converter is added to a serializer's
    /// converter list it claims every value; it is meant to be attached to a specific member.
    /// </summary>
    public class ResultParamsJsonConverter<T> : Newtonsoft.Json.JsonConverter
            where T : ResultParamsBase
    {
        public override bool CanConvert(Type objectType)
        {
            return true;
        }
        /// <summary>
        /// Builds a T from the JSON value; a JSON null gives null.
        /// </summary>
        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            // objectType and existingValue are ignored: the result is always a fresh T, whatever
            // type was requested.
            return JToken.Load(reader).ToObject<T>();
        }

        /// <summary>
        /// Writes the value as T's JSON, under T's own JsonProperty names.
        /// </summary>
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // The cast throws InvalidCastException when value is not a T.
            JToken.FromObject((T)value).WriteTo(writer);
        }
    }

    /// <summary>
    /// None of these properties has a JsonProperty attribute, so each one serializes under its own
    /// lowercase name.
    /// </summary>
    public class RtmpInfo
    {
        public string token { get; set; }
        public string profileDescription { get; set; }
        public string url { get; set; }
        public bool enable { get; set; }
        public string pushUrl { get; set; }
        public bool pushEnable { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public bool notifyEnable { get; set; }
        public int notifyPort { get; set; }
        public int notifyDuration { get; set; }
        public string videoEncoderToken { get; set; }
        public string audioEncoderToken { get; set; }
        public string videoCaptureToken { get; set; }
        public string audioCaptureToken { get; set; }
        public VideoEncoderProfile videoEncoderProfile { get; set; }
        public AudioEncoderProfile audioEncoderProfile { get; set; }
        public VideoCaptureProfile videoCaptureProfile { get; set; }
        public AudioCaptureProfile audioCaptureProfile { get; set; }
    }

    public class CloudPush
    {
        public string rtmpChannelName { get; set; }
    }
}
