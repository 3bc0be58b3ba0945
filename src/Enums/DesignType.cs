namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// 设计类型
/// </summary>
public enum DesignType
{
    /// <summary>
    /// 表单
    /// </summary>
    Form,
    /// <summary>
    /// 列表
    /// </summary>
    List
}
