using System.ComponentModel;

namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// Joins query conditions. Values are numbered by position, so keep And first and add new values at
/// the end.
/// </summary>
public enum Conjunction
{
    /// <summary>
    /// 并且
    /// </summary>
    [Description("并且")]
    And,
    /// <summary>
    /// 或者
    /// </summary>
    [Description("或者")]
    Or
}
