/*
 * Loads the hospital's FTP settings from one HOSPITAL row through ClassDbFunctions and copies each
 * column, as text, into a HospitalSettingsDto.
 */
using System.Data;
using Cylaza.Sysatro.CAS.Domain;

namespace Cylaza.Sysatro.CAS.Core
{
    public class SettingsBLL
    {
        private readonly ClassDbFunctions objDb = new ClassDbFunctions();

        /// <summary>The hospital's FTP server for patient files: its address, user and password.</summary>
        public HospitalSettingsDto GetHospitalSettings()
        {
            // With an empty HOSPITAL table, Rows[0] throws IndexOutOfRangeException.
            DataRow dr = objDb.GetDataTable("SELECT HOC_FTP_IMAGEPATH, HOC_FTP_USERNAME, HOC_FTP_PASSWORD FROM HOSPITAL LIMIT 1").Rows[0];
            HospitalSettingsDto objhosdto = new HospitalSettingsDto();
            // A NULL column arrives as DBNull, whose ToString gives an empty string.
            objhosdto.FtpImagePath = dr["HOC_FTP_IMAGEPATH"].ToString();
            objhosdto.FtpUserName = dr["HOC_FTP_USERNAME"].ToString();
            objhosdto.FtpPassword = dr["HOC_FTP_PASSWORD"].ToString();
            return objhosdto;
        }
    }
}
