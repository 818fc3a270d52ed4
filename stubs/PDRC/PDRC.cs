// Stand-in for the maker's PDRC library (not available here).
namespace PDRC
{
}
