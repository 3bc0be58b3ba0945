namespace IxvoLio.Abp.LowCode.Enums;
/// <summary>
/// 导入重复
/// </summary>
public enum ImportRepeat
{
    /// <summary>
    /// 跳过重复
    /// </summary>
    Skip,
    /// <summary>
    /// 插入或更新
    /// </summary>
    InsertOrUpdate
}
