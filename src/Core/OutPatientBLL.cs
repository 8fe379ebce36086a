using System.Data;

namespace Cylaza.Sysatro.CAS.Core
{
    public class OutPatientBLL
    {
        private readonly ClassDbFunctions objDb = new ClassDbFunctions();

        /// <summary>
        /// The query threads addressed to a doctor: one row for each thread that has an unanswered question, or for
        /// each of the doctor's threads with type "Menu"; the question shown is the latest unanswered one, else the latest.
        /// </summary>
        public DataTable GetInsuranceQuery(string callFrom, string doctorCode, string type)
        {
            return objDb.GetDataTable(
                "SELECT PT_NO, PTC_PTNAME, IQC_QUERYASK, IQC_SLNO FROM (" +
                " SELECT DISTINCT ON (Q.IQC_SLNO) Q.IQC_SLNO, Q.PT_NO, P.PTC_PTNAME, Q.IQC_QUERYASK, Q.IQD_ASKEDDATE" +
                " FROM INSURANCE_QUERY Q JOIN PATIENT P ON P.PT_NO = Q.PT_NO" +
                " WHERE Q.IQC_DOCODE = @p0 AND (@p1 = 'Menu' OR EXISTS (SELECT 1 FROM INSURANCE_QUERY U" +
                " WHERE U.IQC_SLNO = Q.IQC_SLNO AND U.IQC_QUERYREPLID IS NULL))" +
                " ORDER BY Q.IQC_SLNO, Q.IQC_QUERYREPLID IS NULL DESC, Q.IQN_SEQUENCE DESC) T ORDER BY IQD_ASKEDDATE, IQC_SLNO",
                doctorCode, type ?? "");
        }

        /// <summary>The questions of a thread with their replies, in IQN_SEQUENCE order.</summary>
        public DataTable GetQueryList(string slno, string ptno, string callFrom)
        {
            return objDb.GetDataTable(
                "SELECT IQC_SLNO, IQN_SEQUENCE, IQC_QUERYASK, IQC_QUERYREPLID, IQC_QUERYTYPE, IQD_ASKEDDATE FROM INSURANCE_QUERY" +
                " WHERE IQC_SLNO = @p0 AND PT_NO = @p1 ORDER BY IQN_SEQUENCE",
                slno, ptno);
        }

        /// <summary>
        /// Stores the reply to a question and, when files is not empty, those files as the reply's attachment.
        /// The reply comes with its single quotes doubled, as SQL text.
        /// </summary>
        public bool SaveQueryList(string slno, string seq, string reply, string type, string files)
        {
            int rows = objDb.ExecuteNonQuery(
                "UPDATE INSURANCE_QUERY SET IQC_QUERYREPLID = '" + reply + "'" +
                " WHERE IQC_SLNO = @p0 AND IQN_SEQUENCE = @p1 AND IQC_QUERYTYPE = @p2",
                slno, int.Parse(seq), type);
            if (rows > 0 && !string.IsNullOrEmpty(files))
                objDb.ExecuteNonQuery(
                    "INSERT INTO INSURANCE_QUERY_DOC (IQC_SLNO, IQN_SEQUENCE, IDC_DOCFOR, IDC_FILEPATH) VALUES (@p0, @p1, 'R', @p2)",
                    slno, int.Parse(seq), files);
            return rows > 0;
        }
    }
}
