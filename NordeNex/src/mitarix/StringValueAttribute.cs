using System;

namespace mitarix
{
    /// <summary>
    /// 열거형 값에 붙이는 문자열 값입니다.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        /// <summary>
        /// 문자열 값
        /// </summary>
        public string Value { get; private set; }
    }

    /// <summary>
    /// StringValueAttribute를 읽는 확장 메소드입니다.
    /// </summary>
    public static class StringValueExtensions
    {
        /// <summary>
        /// 열거형 값에 붙은 문자열 값을 돌려줍니다. 없으면 null입니다.
        /// </summary>
        /// <param name="value">열거형 값</param>
        /// <returns></returns>
        public static string GetStringValue(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = (StringValueAttribute[])field.GetCustomAttributes(typeof(StringValueAttribute), false);
            return attributes.Length > 0 ? attributes[0].Value : null;
        }
    }
}
