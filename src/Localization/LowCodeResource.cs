/*
 * Empty marker type that names the "LowCode" localization resource for lookups.
 */
using Volo.Abp.Localization;

namespace IxvoLio.Abp.LowCode.Localization;

[LocalizationResourceName("LowCode")]
public class LowCodeResource
{

}
