/*
 * Plain settings holder for an FTP image path and FTP login strings.
 */
namespace Cylaza.Sysatro.CAS.Domain
{
    public class HospitalSettingsDto
    {
        public string FtpImagePath { get; set; }
        public string FtpUserName { get; set; }
        public string FtpPassword { get; set; }
    }
}
