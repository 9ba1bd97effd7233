// Stand-in for AgileSqlClub.SqlPackageFilter (the DacFx deployment contributor that filters objects out of a
// deployment). DatabaseUpdater only creates one at start, so that the filter's assembly is loaded next to DacFx;
// no filter rules are given, so this stand-in filters nothing.
namespace AgileSqlClub.SqlPackageFilter.Filter
{
    public class DeploymentFilter
    {
    }
}
