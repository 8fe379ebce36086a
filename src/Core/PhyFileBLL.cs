/*
 * Empty business-logic class with no members or behaviour yet.
 */
namespace Cylaza.Sysatro.CAS.Core
{
    public class PhyFileBLL
    {
    }
}
