// Stand-in for the maker's ADODB library (not available here).
namespace ADODB
{
}
