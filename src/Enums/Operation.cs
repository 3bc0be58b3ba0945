using System.ComponentModel;

namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// Comparison used in query conditions. Value-free checks such as NotNull and EqualNull need no
/// operand. In and NotIn take a set of values. Only add new operators at the end so stored numbers
/// keep their meaning.
/// </summary>
public enum Operation
{
    /// <summary>
    /// 等于
    /// </summary>
    [Description("等于")]
    Equal,
    /// <summary>
    /// 不等于
    /// </summary>
    [Description("不等于")]
    NotEqual,
    /// <summary>
    /// 小于
    /// </summary>
    [Description("小于")]
    LessThan,
    /// <summary>
    /// 大于
    /// </summary>
    [Description("大于")]
    GreaterThan,
    /// <summary>
    /// 小于等于
    /// </summary>
    [Description("小于等于")]
    LessThanOrEqual,
    /// <summary>
    /// 大于等于
    /// </summary>
    [Description("大于等于")]
    GreaterThanOrEqual,
    /// <summary>
    /// 包含
    /// </summary>
    [Description("包含")]
    Like,
    /// <summary>
    /// 不包含
    /// </summary>
    [Description("不包含")]
    NotLike,
    /// <summary>
    /// 之内
    /// </summary>
    [Description("之内")]
    In,
    /// <summary>
    /// 不在内
    /// </summary>
    [Description("不在内")]
    NotIn,
    /// <summary>
    /// 不为空
    /// </summary>
    [Description("不为空")]
    NotNull,
    /// <summary>
    /// 为空
    /// </summary>
    [Description("为空")]
    EqualNull

}
