namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// Values are stored by their number, so append new kinds at the end rather than reordering.
/// </summary>
public enum DataRuleType
{
    /// <summary>
    /// 必填
    /// </summary>
    Required,
    /// <summary>
    /// 校验
    /// </summary>
    Verify,
    /// <summary>
    /// 计算
    /// </summary>
    Calculate,
    /// <summary>
    /// 显示
    /// </summary>
    Display,
    /// <summary>
    /// 导入
    /// </summary>
    Import,
    /// <summary>
    /// 导出
    /// </summary>
    Export,
}
