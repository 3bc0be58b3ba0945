using IxvoLio.Abp.LowCode.Enums;

namespace IxvoLio.Abp.LowCode;

/// <summary>
/// One rule attached to a form or list design. Expression and Front hold the same rule for the
/// server and for the browser, and SortIndex sets the order rules run in.
/// </summary>
public class DataRule
{
    /// <summary>
    /// 规则类型
    /// </summary>
    public DataRuleType DataRuleType { get; set; }

    /// <summary>
    /// 规则名称
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// 表达式
    /// </summary>
    public string Expression { get; set; }

    /// <summary>
    /// 消息提示
    /// </summary>
    public string Tips { get; set; }

    /// <summary>
    /// 错误时信息
    /// </summary>
    public string ErrorTips { get; set; }

    /// <summary>
    /// js 表达式
    /// </summary>
    public string Front { get; set; }

    /// <summary>
    /// 排序号
    /// </summary>
    public int SortIndex { get; set; }
}
