// Stand-in for the maker's MNLead library (not available here).
namespace MNLead
{
}
