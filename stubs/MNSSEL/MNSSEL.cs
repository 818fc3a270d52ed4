// Stand-in for the maker's MNSSEL library (not available here).
namespace MNSSEL
{
}
