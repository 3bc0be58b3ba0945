namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// 组类型
/// </summary>
public enum GroupType
{
    /// <summary>
    /// 组
    /// </summary>
    Package,
    /// <summary>
    /// 实体
    /// </summary>
    Table,
    /// <summary>
    /// 字段
    /// </summary>
    Field
}
