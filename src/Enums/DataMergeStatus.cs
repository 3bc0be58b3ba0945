/*
 * Names the four outcomes a data merge can report: fail, insert, update, skip.
 */
namespace IxvoLio.Abp.LowCode.Enums;
public enum DataMergeStatus
{
    Fail,
    Insert,
    Update,
    Skip,
}
