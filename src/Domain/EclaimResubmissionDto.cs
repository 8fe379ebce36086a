/*
 * Empty data-transfer class with no properties or behaviour yet.
 */
namespace Cylaza.Sysatro.CAS.Domain
{
    public class EclaimResubmissionDto
    {
    }
}
