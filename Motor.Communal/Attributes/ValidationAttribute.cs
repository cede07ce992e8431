/*
 * Declares attributes for marking properties: a caption that must be given text, plus
 * phone-number, ID-card and not-null-or-empty markers that contain no checking logic of their own.
 */
using System;

namespace Motor.Communal.Attributes
{
    /// <summary>
    /// 属性字段标题说明
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string caption)
        {
            // Whitespace-only text is rejected along with null and empty, though the public setter
            // can still change Caption later.
            if (string.IsNullOrWhiteSpace(caption))
            {
                throw new ArgumentNullException("caption");
            }
            this.Caption = caption;
        }
        public string Caption { get; set; }
    }
    /// <summary>
    /// 手机号 验证可以为空
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PhoneNumberAttribute : Attribute
    {
    }

    /// <summary>
    /// 身份证 验证可以为空
    /// 通过属性CheckTypeProperty中包含的属性，CheckTypeValue中包含符合属性两个例外时，对IdCardNumber进行验证
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdCardNumberAttribute : Attribute
    {
        /// <summary>
        /// These hold the name of another property and a value to compare with it; nothing in these
        /// attributes reads them.
        /// </summary>
        public string CheckTypeProperty { get; set; }
        public string CheckTypeValue { get; set; }
    }

    /// <summary>
    /// 不能为空
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class NotNullOrEmptyAttribute : Attribute
    {
    }
}
