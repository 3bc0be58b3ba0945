using System.ComponentModel;

namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// Field values map to numbers by position and are likely persisted in designs. Decimal was
/// appended after Files, and further types should also be appended. The Description text gives the
/// display label.
/// </summary>
public enum FieldType
{
    /// <summary>
    /// 单行文本
    /// </summary>
    [Description("单行文本")]
    Varchar,
    /// <summary>
    /// 长文本
    /// </summary>
    [Description("长文本")]
    NText,
    /// <summary>
    /// 数值
    /// </summary>
    [Description("数值")]
    Number,
    /// <summary>
    /// 日期
    /// </summary>
    [Description("日期")]
    Datetime,
    /// <summary>
    /// 逻辑
    /// </summary>
    [Description("逻辑")]
    Bool,
    /// <summary>
    /// 单选
    /// </summary>
    [Description("单选")]
    Radio,
    /// <summary>
    /// 多选
    /// </summary>
    [Description("多选")]
    Checkbox,
    /// <summary>
    /// 附件
    /// </summary>
    [Description("附件")]
    Files,
    /// <summary>
    /// 小数
    /// </summary>
    [Description("小数")]
    Decimal,
}
