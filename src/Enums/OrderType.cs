/*
 * Sort directions, each carrying display text in its Description attribute.
 */
using System.ComponentModel;

namespace IxvoLio.Abp.LowCode.Enums;
public enum OrderType
{
    [Description("正序")]
    Ascending,
    [Description("倒序")]
    Descending,
}
