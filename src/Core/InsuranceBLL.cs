using System.Data;

namespace Cylaza.Sysatro.CAS.Core
{
    public class InsuranceBLL
    {
        private readonly ClassDbFunctions objDb = new ClassDbFunctions();

        /// <summary>The web address of the hospital's files: one row, HOC_WEB_IMAGEPATH.</summary>
        public DataTable Getweblink()
        {
            return objDb.GetDataTable("SELECT HOC_WEB_IMAGEPATH FROM HOSPITAL LIMIT 1");
        }

        /// <summary>IQN_SEQUENCE and IDC_FILEPATH of the files attached to a thread's questions.</summary>
        public DataTable GetattachFile_detlByQueryask(string slno)
        {
            return GetattachFile(slno, "Q");
        }

        /// <summary>IQN_SEQUENCE and IDC_FILEPATH of the files attached to a thread's replies.</summary>
        public DataTable GetattachFile_detlByQueryreply(string slno)
        {
            return GetattachFile(slno, "R");
        }

        private DataTable GetattachFile(string slno, string docFor)
        {
            return objDb.GetDataTable(
                "SELECT IQN_SEQUENCE, IDC_FILEPATH FROM INSURANCE_QUERY_DOC WHERE IQC_SLNO = @p0 AND IDC_DOCFOR = @p1 ORDER BY IQN_SEQUENCE, IDN_DOCNO",
                slno, docFor);
        }
    }
}
