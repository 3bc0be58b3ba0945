/*
 * Declares two plain enums, RuleType with three members and VerifyType with five, with no logic.
 */
namespace IxvoLio.Abp.LowCode.Enums;

public enum RuleType
{
    Created,
    
    Updated,
    
    Deleted
}

public enum VerifyType
{
    /// <summary>
    /// 不能为empty
    /// </summary>
    Required,
    
    Regular,
    
    Judge,
    
    Min,
    
    Max
}
