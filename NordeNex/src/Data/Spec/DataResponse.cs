/*
 * A generic response envelope. Each factory copies the enum's integer value into Code and its
 * GetStringValue text into Reason, then sets Result and Data.
 */
using System;
using NordeNex.Defines;
using mitarix;

namespace NordeNex.Data.Spec
{
    public class DataResponse<T> where T : class, new()
    {
        /// <summary>
        /// Returns DataResponse&lt;Object&gt; whatever T is, with Data set to an empty string
        /// rather than null.
        /// </summary>
        public static DataResponse<Object> Create(ServerReasons reason, bool result)
        {
            return new DataResponse<Object>() { Code = (int)reason, Result = result, Reason = reason.GetStringValue(), Data = "" };
        }
        public static DataResponse<T> Create(ServerReasons reason, bool result, T data)
        {
            return new DataResponse<T>() { Code = (int)reason, Result = result, Reason = reason.GetStringValue(), Data = data };
        }

        public int Code { get; set; }
        public bool Result { get; set; }
        public string Reason { get; set; }
        public T Data { get; set; }
    }

}
