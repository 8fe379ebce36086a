/*
 * Serves an insurance-query page. Page_Load lists the queries for the doctor chosen by CallFrom,
 * and static page methods let client script fetch one query thread as HTML, save replies and
 * upload attachments. LoadQueryList joins query rows to their attachment rows by IQN_SEQUENCE and
 * links each file under the web image path. Uploaded files go first to a local temporary folder,
 * then either to FTP or into a grid of claim files kept in ViewState["items"] as '~'-terminated
 * names. UploadFile(Flag) must store the folder in ViewState["ClaimDocs"] before FileUpload
 * compares against it, and btngrdreload_cl_ServerClick later rebuilds the grid from the same list.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.IO;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Web.Services;
using Cylaza.Sysatro.CAS.Domain;
using Cylaza.Sysatro.CAS.Core;

public partial class EMR_InsuranceQueries : System.Web.UI.Page
{

    /// <summary>
    /// Wires Page_Load and Page_Disposed in the constructor, so Page_Load runs on every request to
    /// this page.
    /// </summary>
    public EMR_InsuranceQueries()
    {
        this.Disposed += new EventHandler(Page_Disposed);
        this.Load += new EventHandler(Page_Load);
    }

    /// <summary>
    /// Page method called from client script. paramData must hold slno, ptno and callFrom. A
    /// missing key throws KeyNotFoundException, and the catch turns it into an empty string, the
    /// same answer as a query with no rows.
    /// </summary>
    [WebMethod]
    public static string LoadQueryList(Dictionary<string, string> paramData)
    {
        string Html = default(string);
        DataTable result = new DataTable();
        GenFunction GenFunction = new GenFunction();
        OutPatientBLL OutPatientBLL = new OutPatientBLL();
        InsuranceBLL InsuranceBLL = new InsuranceBLL();
        DataTable resultAttached = new DataTable();
        string subPath, query_type = null;
        string[] attachpath = null;
        int attachRow = 0;
        int count = 0;
        int querylength = 0;
        bool breakrow = false;
        bool breakrow1 = false;
        string slno = "";
        string ptno = "";
        try
        {
            slno = (paramData["slno"]).Trim();
            ptno = (paramData["ptno"]).Trim();
            // The callFrom match is case-sensitive. Any value other than EMR, CD or INS leaves
            // result as an empty table, so the method returns an empty string once the web path
            // check has passed.
            if (string.Compare(paramData["callFrom"].Trim(), "EMR", false) == 0)
                result = OutPatientBLL.GetQueryList(slno, ptno, "EMR");
            else if (string.Compare(paramData["callFrom"].Trim(), "CD", false) == 0)
                result = OutPatientBLL.GetQueryList(slno, ptno, "CD");
            else if (string.Compare(paramData["callFrom"].Trim(), "INS", false) == 0)
                result = OutPatientBLL.GetQueryList(slno, ptno, "INS");


            //Get Server Image Path
            InsuranceBLL objins = new InsuranceBLL();
            // The first cell of the first row is the base URL for attachment links. An empty table
            // makes Rows[0] throw, which ends in the catch with an empty result.
            DataTable webPath = objins.Getweblink();

            if (Information.IsDBNull(webPath.Rows[0][0]))
                throw new Exception("Field HOC_WEB_IMAGEPATH in hospital table is empty");

            string str_weburl = webPath.Rows[0][0].ToString();
            // Implemented for Pt_Docs Folder
            subPath = ConfigurationManager.AppSettings["PatientFileFolder"];
            // A missing PatientFileFolder setting gives "/PatientDocs" and an empty one adds
            // nothing. Any other value gets a leading slash, so "Docs" makes the base URL end in
            // "/Docs".
            if (Information.IsNothing(subPath))
                subPath = "/PatientDocs";
            else if (string.IsNullOrEmpty(subPath))
                subPath = "";
            else
                subPath = "/" + subPath;
            str_weburl = str_weburl + subPath;
            if (result.Rows.Count > 0)
            {

                // Html starts as default(string), which is null. Concatenating onto null yields
                // the right-hand string, so the table tag becomes the first content.
                Html += "<table width='99%' >";
                foreach (DataRow dr in result.Rows)
                {
                    if (dr["IQC_QUERYTYPE"].ToString() == "I")
                    {

                        query_type = "Vulnerable";
                    }
                    else if (dr["IQC_QUERYTYPE"].ToString() == "E")
                    {

                        query_type = "Vulnerable Contagious";
                    }


                    if (dr["IQC_QUERYTYPE"].ToString() == "I")
                    {
                        if (count == 0)
                        {
                            Html += "<tr><td> <b><div style='text-align:center;vertical-align:middle;float:left;' class='" + query_type + "'>Q</div><div style='padding-top:4px;margin-left: 25px;text-align: justify;white-space: pre-wrap;'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYASK"])) + "";
                        }
                        // Example with rows I (answered) then I (unanswered): the first opens and
                        // closes with its reply, setting breakrow true and count to 1. The second
                        // opens a new row, has no reply, and count becomes 2, equal to the row
                        // total, so the closing block below ends it.
                        if (breakrow && count != result.Rows.Count)
                        {
                            Html += "<tr><td> <b><div style='text-align:center;vertical-align:middle;float:left;' class='" + query_type + "'>Q</div><div style='padding-top:4px;margin-left: 25px;text-align: justify;white-space: pre-wrap;'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYASK"])) + "";
                        }

                        // Every question attachment for the slno is fetched again on each row.
                        // Only those whose IQN_SEQUENCE equals this row's and whose IDC_FILEPATH
                        // is not null are kept.
                        resultAttached = InsuranceBLL.GetattachFile_detlByQueryask(slno);
                        if (resultAttached.Rows.Count > 0)
                        {

                            for (attachRow = 0; attachRow <= resultAttached.Rows.Count - 1; attachRow++)
                            {
                                if ((dr["IQN_SEQUENCE"].ToString() == resultAttached.Rows[attachRow]["IQN_SEQUENCE"].ToString()) && !Information.IsDBNull(resultAttached.Rows[attachRow]["IDC_FILEPATH"]))
                                {
                                    subPath = Convert.ToString(resultAttached.Rows[attachRow]["IDC_FILEPATH"]);

                                    // IDC_FILEPATH holds comma-separated file names, and each
                                    // becomes one link to base/ptno/ProcedureRequest/name, with
                                    // ptno and the name HTML-encoded. A value with no comma gives
                                    // a single link.
                                    attachpath = subPath.Split(',');
                                    int attacount = attachpath.Length;
                                    if (attacount > 0)
                                    {
                                        for (int d = 0; d <= attacount - 1; d++)
                                        {
                                            Html += "<div style='padding-top:4px;text-align: justify;white-space: pre-wrap;'><a id='_a_claim' href='" + str_weburl + "/" + HttpUtility.HtmlEncode(ptno) + "/ProcedureRequest/" + HttpUtility.HtmlEncode(attachpath[d]) + "' runat='server' target='_blank'><img src='../img/attach_grey.png' title='" + HttpUtility.HtmlEncode(attachpath[d]) + "' style='width:20px'></a></div>";
                                        }
                                    }
                                }
                            }
                        }



                        // A DBNull reply leaves the question block open. A reply closes it, adds
                        // the asked-on stamp and a disabled textarea with the encoded reply, then
                        // lists the reply attachments.
                        if (Information.IsDBNull(dr["IQC_QUERYREPLID"]))
                            breakrow = false;
                        else
                        {
                            breakrow = true;
                            // The textarea id joins IQC_SLNO and IQN_SEQUENCE with a hyphen, and
                            // data-type carries the query code, so each reply box is tied to its
                            // query.
                            Html += "</div></b><div style='text-align:right;width:100%;'><span class='Legend LGShadow' style='background-color: rgb(139, 215, 139);float:right;'>[Asked on: " + dr["IQD_ASKEDDATE"] + "]</span> </div></td></tr><tr><td> <textarea id='" + dr["IQC_SLNO"] + "-" + dr["IQN_SEQUENCE"] + "' data-type=" + dr["IQC_QUERYTYPE"] + " style='width: 99%; resize: none;height:21px; ' maxlength='500' onkeyup='textAreaAdjust(this)' disabled='disabled'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYREPLID"])) + "</textarea> </td></tr>";



                            // Reply attachments are filtered the same way as question attachments,
                            // but each goes into its own table row after the textarea.
                            resultAttached = InsuranceBLL.GetattachFile_detlByQueryreply(slno);
                            if (resultAttached.Rows.Count > 0)
                            {

                                for (attachRow = 0; attachRow <= resultAttached.Rows.Count - 1; attachRow++)
                                {
                                    if ((dr["IQN_SEQUENCE"].ToString() == resultAttached.Rows[attachRow]["IQN_SEQUENCE"].ToString()) && !Information.IsDBNull(resultAttached.Rows[attachRow]["IDC_FILEPATH"]))
                                    {
                                        subPath = Convert.ToString(resultAttached.Rows[attachRow]["IDC_FILEPATH"]);

                                        attachpath = subPath.Split(',');
                                        int attacount = attachpath.Length;
                                        if (attacount > 0)
                                        {
                                            for (int d = 0; d <= attacount - 1; d++)
                                            {
                                                Html += "<tr><td><a id='_a_claim' href='" + str_weburl + "/" + HttpUtility.HtmlEncode(ptno) + "/ProcedureRequest/" + HttpUtility.HtmlEncode(attachpath[d]) + "' runat='server' target='_blank'><img src='../img/attach_grey.png' title='" + HttpUtility.HtmlEncode(attachpath[d]) + "' style='width:20px'></a></td></tr>";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // querylength is synced to count so that a following non-I row sees
                        // querylength == count and opens a fresh row.
                        count = (count + 1);
                        querylength = count;

                        if (((breakrow == false)) && (count == result.Rows.Count))
                        {
                            Html += "</div></b>";
                            Html += "<div style='text-align:right;width:100%;'><span class='Legend LGShadow' style='background-color: rgb(139, 215, 139);float:right;'>[Asked on: " + dr["IQD_ASKEDDATE"] + "]</span> </div></td></tr><tr><td> <textarea id='" + dr["IQC_SLNO"] + "-" + dr["IQN_SEQUENCE"] + "' data-type=" + dr["IQC_QUERYTYPE"] + " style='width: 99%; resize: none;height:21px; ' maxlength='500' onkeyup='textAreaAdjust(this)' disabled='disabled'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYREPLID"])) + "</textarea> </td></tr>";
                            Html += "<tr><td><div id='div_file_upload_tl' runat='server' style='width: 60%;'>File Upload &nbsp;&nbsp;&nbsp;<input type='file' name='txt_fileupload' ID='txt_fileupload' runat='server' Width='71%' onChange='readURL1(this);' Style='border-color: #C3C1C1;'/> &nbsp;&nbsp;<input type='button' ID='btn_upload' runat='server' Value='Upload' CssClass='NewButton' onclick='btn_Click()'/>&nbsp;<img src='../img/view_attachment.png' id='ImgClaim' alt='View Attachment' runat='server' title='View Claim Form' style='width: 5%; position: relative;display:none;' class='viewattach cssBlink'></div><div class='bedshift_popup_txt1' style='width: 80%; text-align: right; padding-left: 2%'><b><asp:Label ID='lbltypeNames' runat='server'></asp:Label></b></div></td></tr>";
                        }
                    }
                    else
                    {
                        if (querylength == count | querylength == 0)
                        {
                            Html += "<tr><td> <b><div style='text-align:center;vertical-align:middle;float:left;' class='" + query_type + "'>Q</div><div style='padding-top:4px;margin-left: 25px;text-align: justify;white-space: pre-wrap;'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYASK"])) + "";
                        }
                        // Later non-I rows open a new row only after an answered non-I row.
                        // querylength here still counts the rows before this one.
                        if (breakrow1 && querylength != result.Rows.Count)
                        {
                            Html += "<tr><td> <b><div style='text-align:center;vertical-align:middle;float:left;' class='" + query_type + "'>Q</div><div style='padding-top:4px;margin-left: 25px;text-align: justify;white-space: pre-wrap;'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYASK"])) + "";
                        }
                        resultAttached = InsuranceBLL.GetattachFile_detlByQueryask(slno);
                        if (resultAttached.Rows.Count > 0)
                        {
                            for (attachRow = 0; attachRow <= resultAttached.Rows.Count - 1; attachRow++)
                            {
                                if ((dr["IQN_SEQUENCE"].ToString() == resultAttached.Rows[attachRow]["IQN_SEQUENCE"].ToString()) && !Information.IsDBNull(resultAttached.Rows[attachRow]["IDC_FILEPATH"]))
                                {
                                    subPath = Convert.ToString(resultAttached.Rows[attachRow]["IDC_FILEPATH"]);
                                    attachpath = subPath.Split(',');
                                    int attacount = attachpath.Length;
                                    if (attacount > 0)
                                    {
                                        for (int d = 0; d <= attacount - 1; d++)
                                        {
                                            Html += "<div style='padding-top:4px;text-align: justify;white-space: pre-wrap;'><a id='_a_claim' href='" + str_weburl + "/" + HttpUtility.HtmlEncode(ptno) + "/ProcedureRequest/" + HttpUtility.HtmlEncode(attachpath[d]) + "' runat='server' target='_blank'><img src='../img/attach_grey.png' title='" + HttpUtility.HtmlEncode(attachpath[d]) + "' style='width:20px'></a></div>";
                                        }
                                    }
                                }
                            }
                        }
                        if (Information.IsDBNull(dr["IQC_QUERYREPLID"]))
                            breakrow1 = false;
                        else
                        {
                            breakrow1 = true;
                            Html += "</div></b><div style='text-align:right;width:100%;'><span class='Legend LGShadow' style='background-color: rgb(139, 215, 139);float:right;'>[Asked on: " + dr["IQD_ASKEDDATE"] + "]</span> </div></td></tr><tr><td> <textarea id='" + dr["IQC_SLNO"] + "-" + dr["IQN_SEQUENCE"] + "' data-type=" + dr["IQC_QUERYTYPE"] + " style='width: 99%; resize: none;height:21px; ' maxlength='500' onkeyup='textAreaAdjust(this)' disabled='disabled'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYREPLID"])) + "</textarea> </td></tr>";

                            resultAttached = InsuranceBLL.GetattachFile_detlByQueryreply(slno);
                            if (resultAttached.Rows.Count > 0)
                            {

                                for (attachRow = 0; attachRow <= resultAttached.Rows.Count - 1; attachRow++)
                                {
                                    if ((dr["IQN_SEQUENCE"].ToString() == resultAttached.Rows[attachRow]["IQN_SEQUENCE"].ToString()) && !Information.IsDBNull(resultAttached.Rows[attachRow]["IDC_FILEPATH"]))
                                    {
                                        subPath = Convert.ToString(resultAttached.Rows[attachRow]["IDC_FILEPATH"]);

                                        attachpath = subPath.Split(',');
                                        int attacount = attachpath.Length;
                                        if (attacount > 0)
                                        {
                                            for (int d = 0; d <= attacount - 1; d++)
                                            {
                                                Html += "<tr><td><a id='_a_claim' href='" + str_weburl + "/" + HttpUtility.HtmlEncode(ptno) + "/ProcedureRequest/" + HttpUtility.HtmlEncode(attachpath[d]) + "' runat='server' target='_blank'><img src='../img/attach_grey.png' title='" + HttpUtility.HtmlEncode(attachpath[d]) + "' style='width:20px'></a></td></tr>";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        querylength = (querylength + 1);
                        if (((breakrow1 == false)) && (querylength == result.Rows.Count))
                        {
                            Html += "</div></b>";
                            Html += "<div style='text-align:right;width:100%;'><span class='Legend LGShadow' style='background-color: rgb(139, 215, 139);float:right;'>[Asked on: " + dr["IQD_ASKEDDATE"] + "]</span> </div></td></tr><tr><td> <textarea id='" + dr["IQC_SLNO"] + "-" + dr["IQN_SEQUENCE"] + "' data-type=" + dr["IQC_QUERYTYPE"] + " style='width: 99%; resize: none;height:21px; ' maxlength='500' onkeyup='textAreaAdjust(this)' disabled='disabled'>" + HttpUtility.HtmlEncode(Convert.ToString(dr["IQC_QUERYREPLID"])) + "</textarea> </td></tr>";
                            Html += "<tr><td><div id='div_file_upload_tl' runat='server' style='width: 60%;'>File Upload &nbsp;&nbsp;&nbsp;<input type='file' name='txt_fileupload' ID='txt_fileupload' runat='server' Width='71%' onChange='readURL1(this);' Style='border-color: #C3C1C1;'/> &nbsp;&nbsp;<input type='button' ID='btn_upload' runat='server' Value='Upload' CssClass='NewButton' onclick='btn_Click()'/>&nbsp;<img src='../img/view_attachment.png' id='ImgClaim' alt='View Attachment' runat='server' title='View Claim Form' style='width: 3%; position: absolute;top: 403px; left: 415px; height: 25px;display:none;' class='viewattach cssBlink'></div><div class='bedshift_popup_txt1' style='width: 80%; text-align: right; padding-left: 2%'><b><asp:Label ID='lbltypeNames' runat='server'></asp:Label></b></div></td></tr>";
                        }
                    }
                }

                // The table is closed and returned only when rows exist. On any exception the
                // catch logs the method name and raw URL and returns "".
                Html += "</table>";
                return Html;
            }
            else
                return "";
        }
        catch (Exception ex)
        {

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

            return "";

        }

    }
    /// <summary>
    /// slno, seq, reply and type are parallel '~'-separated lists ending in a trailing '~', so the
    /// loops stop at Length - 2. "5~6~" splits into three items, and only indices 0 and 1 are used.
    /// </summary>
    [WebMethod]
    public static string SaveQueryList(Dictionary<string, string> paramData)
    {
        GenFunction GenFunction = new GenFunction();
        OutPatientBLL OutPatientBLL = new OutPatientBLL();
        bool value = default(bool);
        try
        {

            string slnoData = "";
            string datatype = "";
            string sequence = "";
            string data = "";
            string[] idslno = (paramData["slno"]).Trim().Split('~');
            string[] seqdata = (paramData["seq"]).Trim().Split('~');
            string[] rplydata = (paramData["reply"]).Trim().Split('~');
            string[] types = (paramData["type"]).Trim().Split('~');
            slnoData = paramData["files"];
            // One blank reply rejects the whole batch with "Blank" before anything is saved.
            for (int i = 0; i <= (idslno.Length - 2); i++)
            {
                if (string.Compare(rplydata[i].Trim(), "", false) == 0)
                {
                    data = "Blank";
                    return data;
                }
            }
            for (int i = 0; i <= (idslno.Length - 2); i++)
            {
                // Only the last entry passes the files value; earlier entries pass an empty
                // string.
                if (i == (idslno.Length - 2))
                {
                    // value builds a logical AND, with i == 0 seeding it from the first result.
                    // Results true, false, true give true, false, false. The non-short-circuit &
                    // still saves every entry after a failure. Single quotes in the reply are
                    // doubled before saving.
                    value = OutPatientBLL.SaveQueryList(idslno[i], seqdata[i], rplydata[i].Replace("'", "''").Trim(), types[i], slnoData) & (i == 0 | value);
                }
                else
                {
                    value = OutPatientBLL.SaveQueryList(idslno[i], seqdata[i], rplydata[i].Replace("'", "''").Trim(), types[i], "") & (i == 0 | value);
                }

            }
            // "Data saved" is returned only when every save returned true. Input with no '~' skips
            // both loops and leaves value false. Shorter seq, reply or type lists throw
            // IndexOutOfRangeException, which is logged; both cases return "".
            if (value)
                return "Data saved";
            else
                return "";
        }
        catch (Exception ex)
        {

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

            return "";

        }
    }

    /// <summary>
    /// Receives base64 file content from client script, writes it to a temporary file under
    /// ReportFolder, sends that file by FTP into the patient's folder, then deletes the temporary
    /// copy.
    /// </summary>
    [WebMethod]
    public static Dictionary<string, string>
    UploadAttachFile(string data, string ext, string filename, string ptno, string foldername)
    {
        GenFunction GenFunction = new GenFunction();
        // Decoding runs before the try, so content that is not valid base64 throws FormatException
        // to the caller instead of returning the Failure flag.
        Byte[] bytes = Convert.FromBase64String(data);
        System.IO.FileStream stream;
        string FolderPath, W_file_path = null;
        string File_name = "";
        MemoryStream ms = new MemoryStream(bytes, 0, bytes.Length);
        ms.Write(bytes, 0, bytes.Length);
        Dictionary<string, string> returnval = new Dictionary<string, string>();
        string path = HttpContext.Current.Server.MapPath("ReportFolder/");
        try
        {

            SettingsBLL objset = new SettingsBLL();
            EclaimResubmissionDto objEdto = new EclaimResubmissionDto();
            EclaimResubmissionBLL objEbll = new EclaimResubmissionBLL();
            HospitalSettingsDto objhosdto = new HospitalSettingsDto();

            objhosdto = objset.GetHospitalSettings();

            string FtpImagePath = objhosdto.FtpImagePath;
            string FtpPassword = objhosdto.FtpPassword;
            string ftpUserName = objhosdto.FtpUserName;
            // GetFileName drops any directory part of the client's file name.
            filename = System.IO.Path.GetFileName(filename);
            // Spaces are removed and underscores kept, so "a b_c.pdf" becomes "ab_c.pdf".
            if (filename.Contains(" ") | filename.Contains("_"))
            {
                filename = filename.Replace(" ", "");
            }

            FolderPath = (DateTime.Now.Day.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Hour.ToString().Trim() + DateTime.Now.Minute.ToString().Trim() + DateTime.Now.Second.ToString().Trim());
            File_name = filename;


            // Resolved with a trailing slash instead of a leading one: a missing setting gives
            // "PatientDocs/", and "Docs" gives "Docs/".
            string subPath = ConfigurationManager.AppSettings["PatientFileFolder"];
            if (Information.IsNothing(subPath))
                subPath = "PatientDocs/";
            else if (string.IsNullOrEmpty(subPath))
                subPath = "";
            else
                subPath = subPath + "/";
            // Rejects any ".." segment in ptno or foldername, splitting on both '/' and '\'.
            if ((ptno.Trim() + "/" + foldername.Trim()).Split('/', '\\').Contains(".."))
                throw new Exception("Patient number or folder name leaves the patient documents folder");
            // With the default setting, ptno "123" and foldername "ProcedureRequest" give
            // "PatientDocs/123/ProcedureRequest/".
            foldername = subPath + ptno.Trim() + "/" + foldername.Trim() + "/";



            if (ms != System.IO.Stream.Null || !Information.IsNothing(ms))
            {

                if (!System.IO.Directory.Exists(path))
                    System.IO.Directory.CreateDirectory(path);

                // FileMode.CreateNew throws if the file already exists, so an earlier copy with
                // the same name is deleted first.
                if (new System.IO.FileInfo(path + File_name).Exists)
                    System.IO.File.Delete(path + File_name);

                stream = new System.IO.FileStream(path + File_name, System.IO.FileMode.CreateNew, System.IO.FileAccess.ReadWrite);
                stream.Write(bytes, 0, bytes.Length);
                stream.Dispose();
            }

            // The FTP URL joins FtpImagePath, the folder path and the file name. UploadFile reads
            // the content back from the local temporary file. A WebException it rethrows lands in
            // the catch below.
            UploadFile(bytes, objhosdto.FtpImagePath + "/" + foldername + "/" + File_name, objhosdto.FtpUserName, objhosdto.FtpPassword, FtpImagePath, foldername, path + File_name);
            // The temporary copy is removed only after the transfer succeeds. On failure, the
            // catch removes it instead.
            System.IO.File.Delete(path + File_name);


        }
        catch (Exception ex)
        {
            // Any failure removes the temporary copy, logs, and returns a dictionary with Flag set
            // to Failure.
            if (new System.IO.FileInfo(path + File_name).Exists)
                System.IO.File.Delete(path + File_name);

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

            returnval.Add("Flag", "Failure");

            return returnval;

        }
        finally { ms.Flush(); ms.Dispose(); }

        // Success returns an empty dictionary, so callers detect success by the absence of the
        // Flag key.
        return returnval;

    }

    /// <summary>
    /// Sends a file by FTP STOR in passive, binary mode without keep-alive. The body is the whole
    /// local file at filename, read into memory and sent with its length as ContentLength. Returns
    /// true on success. A WebException deletes the local file, is logged and is rethrown; other
    /// exceptions propagate unchanged.
    /// </summary>
    static bool UploadFile(byte[] SourceFile, string FtpFileName, string ftpUserName, string ftpPassword, string ftppath = "", string filefolder = "", string filename = "")
    {
        try
        {
            System.Net.FtpWebRequest FTPRequest = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(FtpFileName);
            FTPRequest.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            FTPRequest.Credentials = new System.Net.NetworkCredential(ftpUserName, ftpPassword);
            FTPRequest.UsePassive = true;
            FTPRequest.UseBinary = true;
            FTPRequest.KeepAlive = false;

            byte[] fileContents;
            System.Net.FtpWebResponse response;
            System.IO.Stream requestStream;
            // The source file is fully read and closed before the request stream opens, so the
            // later delete by the caller is not blocked by an open handle.
            using (System.IO.FileStream sourceStream = new System.IO.FileStream(filename, System.IO.FileMode.Open))
            {
                fileContents = new byte[(int)sourceStream.Length];
                sourceStream.Read(fileContents, 0, (int)sourceStream.Length);
                sourceStream.Flush(); sourceStream.Close(); sourceStream.Dispose();
            }

            FTPRequest.ContentLength = fileContents.Length;
            using (requestStream = FTPRequest.GetRequestStream())
            {
                requestStream.Write(fileContents, 0, fileContents.Length);
            }
            // GetResponse completes the transfer and raises an FTP error status as a WebException.
            response = (System.Net.FtpWebResponse)FTPRequest.GetResponse();
            response.Close();
            return true;


        }
        catch (System.Net.WebException ex)
        {
            if (new System.IO.FileInfo(filename).Exists)
                System.IO.File.Delete(filename);

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

            throw;


        }

    }

    /// <summary>
    /// Removes the claim file named in hidattachfname from the '~'-terminated list in
    /// ViewState["items"] and rebinds gridclaimfile_list with the remaining names. The web path
    /// lookup sits outside any try, so a failure there propagates to the page.
    /// </summary>
    protected void btngrdreload_cl_ServerClick(object sender, EventArgs e)
    {

        InsuranceBLL OBJINS = new InsuranceBLL();
        DataRow dr;
        DataTable dt = new DataTable();
        string fileList, foldername;
        int cnt;
        string[] name = default(string[]);
        string subPath = "";
        string fname = "";

        cnt = 0;
        foldername = "";
        string GridData = hdnpatientno.Value;
        // The patient number is the part of hdnpatientno before the first '/'.
        name = GridData.Split('/');

        //Get Server Image Path
        DataTable webPath = OBJINS.Getweblink();

        if (Information.IsDBNull(webPath.Rows[0][0]))
            throw new Exception("Field HOC_WEB_IMAGEPATH in hospital table is empty");

        string weburl = webPath.Rows[0][0].ToString();

        hidFolderName.Value = "ProcedureRequest";


        subPath = ConfigurationManager.AppSettings["PatientFileFolder"];
        if (Information.IsNothing(subPath))
            subPath = "PatientDocs/";
        else if (string.IsNullOrEmpty(subPath))
            subPath = "";
        else
            subPath = subPath + "/";
        // With the default setting and patient 123, links point to
        // weburl/PatientDocs/123/ProcedureRequest/ followed by the file name.
        foldername = subPath + name[0].Trim() + "/" + hidFolderName.Value.Trim() + "/";


        hdninsfile.Value = Convert.ToString(this.ViewState["items"]);

        fileList = hdninsfile.Value;
        // The list is cleared and then rebuilt only from the names that are kept, so the removed
        // name drops out.
        this.ViewState["items"] = "";
        string[] fileNames = fileList.Split('~');
        int i = fileNames.Length;
        int y = 0;
        dt.Columns.Add("SlNo");
        dt.Columns.Add("sfpath");
        dt.Columns.Add("sfilepath");
        dt.Columns.Add("IQC_SLNO");
        dt.Columns.Add("pdnslno");

        // SlNo keeps each file's original position, so removing b from "a~b~c~" leaves rows
        // numbered 1 and 3. The comparison is exact and case-sensitive, and every entry equal to
        // the name is removed.
        for (y = 0; y <= i - 2; y++)
        {
            if (string.Compare(fileNames[y], hidattachfname.Value, false) == 0)
            {
                if ((y == 0) & (y == (i - 2)))
                    this.ViewState["items"] = "";
            }
            else
            {
                dr = dt.NewRow();
                dr["SlNo"] = y + 1;
                dr["sfpath"] = fileNames[y];
                dr["sfilepath"] = weburl + "/" + foldername + "/" + fileNames[y];
                dr["IQC_SLNO"] = hdnSlno.Value;
                dr["pdnslno"] = "";
                dr.EndEdit();
                dt.Rows.Add(dr);

                this.ViewState["items"] = Convert.ToString(this.ViewState["items"]) + fileNames[y] + "~";
            }
        }


        if (dt.Columns.Count > 0)
        {
            gridclaimfile_list.DataSource = dt;
            gridclaimfile_list.DataBind();
        }
        else
        {
            gridclaimfile_list.DataSource = null;
            gridclaimfile_list.DataBind();
        }

        this.ViewState["Weburlreplcd"] = "";
        // ImgClaim is shown and hdnCheckFileUploaded1 set to "1" only while at least one claim
        // file remains.
        if (gridclaimfile_list.Rows.Count > 0)
        {
            RunScript("$('#ImgClaim').show();");
            hdnCheckFileUploaded1.Value = "1";
        }
        else
        {
            RunScript("$('#ImgClaim').hide();");
            hdnCheckFileUploaded1.Value = "";
        }
    }

    /// <summary>
    /// The claim-file button runs the upload with flag CF, which routes the result to the claim
    /// link and grid.
    /// </summary>
    protected void btnreload_cl_ServerClick(object sender, EventArgs e)
    {
        UploadFile("CF");
    }

    /// <summary>
    /// Validates the file named in hdnfilename against DocumentFileTypes and hands it to
    /// FileUpload. The patient folder path is stored under ProCDocs (flags PD, PRD) or ClaimDocs
    /// (flag CF), and FileUpload compares against it to choose which link to update. Nothing
    /// happens when hdnfilename is empty.
    /// </summary>
    public void UploadFile(string Flag)
    {
        ClassDbFunctions objDb;
        PhyFileBLL objPhyFileBll = new PhyFileBLL();
        DataTable result1 = new DataTable();
        var path = Server.MapPath(".") + "\\..\\Documents\\Temp\\";

        string GridData = hdnpatientno.Value;
        string[] name = GridData.Split('/');

        string subPath = "";
        objDb = new ClassDbFunctions();

        hidFolderName.Value = "ProcedureRequest";

        string PpPath;

        PpPath = ConfigurationManager.AppSettings["PatientFileFolder"];
        if (Information.IsNothing(PpPath))
            PpPath = "PatientDocs/";
        else if (string.IsNullOrEmpty(PpPath))
            PpPath = "";
        else
            PpPath = PpPath + "/";
        subPath = PpPath + name[0].Trim() + "/" + hidFolderName.Value.Trim() + "/";

        //Matching of record no. folder & FTP folder.
        if ((string.Compare(Flag, "PD", false) == 0) | (string.Compare(Flag, "PRD", false) == 0))
            this.ViewState["ProCDocs"] = subPath;
        else if (string.Compare(Flag, "CF", false) == 0)
            this.ViewState["ClaimDocs"] = subPath;


        try
        {
            string sFilePath = hdnfilename.Value;
            if ((string.Compare(hdnfilename.Value, "", false) != 0))
            {
                if (string.Compare(hdnfilename.Value, "", false) != 0)
                {
                    hdnCheckFileUploaded1.Value = "1";
                    string sFileName = hdnfilename.Value;
                    hdnClaimFile.Value = hdnfilename.Value;
                    string Fname = sFileName;
                    if (Fname.Contains(" ") | Fname.Contains("_"))
                    {
                        //Remove space in filename
                        sFileName = Fname.Replace(" ", "");
                    }

                    this.ViewState["filename"] = sFileName;
                    lblClaim.Value = sFileName;

                    // The extension is the text after the last '.'. A name without a dot makes
                    // LastIndexOf return -1, so the whole name is treated as the extension.
                    string fname = sFileName.Substring(sFileName.LastIndexOf(".") + 1).Trim();

                    this.ViewState["sFileTypes"] = ConfigurationManager.AppSettings["DocumentFileTypes"];


                    string[] result = this.ViewState["sFileTypes"].ToString().Split(',');
                    // Entries are trimmed, empty entries are ignored, and the match is
                    // case-sensitive: "pdf,jpg" accepts "scan.pdf" but rejects "scan.PDF".
                    var resultArray = (from tp in result
                                       where string.Compare(tp.Trim(), sFileName.Substring(sFileName.LastIndexOf(".") + 1).Trim(), false) == 0 & !(string.Compare(tp, "", false) == 0)
                                       select tp).ToArray();

                    if (string.IsNullOrEmpty(resultArray.FirstOrDefault()))
                    {
                        RunScript("ShowError('Warning','Uploaded file type is not allowed');");
                        return;
                    }


                    // FileUpload gets the temp folder, the patient subfolder and the root prefix.
                    // On success a message is shown and the method returns; on false, the focus
                    // script runs instead.
                    if ((FileUpload(hidFolderName.Value, this.ViewState["filename"].ToString(), path, subPath, (PpPath + name[0].Trim() + "/"), PpPath)))
                    {

                        RunScript("ShowError('Warning','File Uploaded.');");
                        return;
                    }
                }
                RunScript("$('#txt_fileupload').Focus();");
            }
        }
        catch (Exception ex)
        {

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

        }
    }

    /// <summary>
    /// Rebuilds the file name, points _a_file or _a_claim at weburl/folderName/name depending on
    /// which ViewState folder matches, and for claim files appends the name to ViewState["items"]
    /// and rebinds the grid. Any exception is logged and gives false.
    /// </summary>
    private bool FileUpload(string foldertype, string FileName, string sFilePath, string folderName, string patientfolder, string rootfolder)
    {
        ClassDbFunctions objDb;
        InsuranceBLL InsuranceBll = new InsuranceBLL();
        InsuranceDto InsuranceDto = new InsuranceDto();
        objDb = new ClassDbFunctions();
        string timeStamp;

        bool Status;
        bool status = false;
        try
        {
            SettingsBLL setBLL = new SettingsBLL();
            HospitalSettingsDto HospitalSettingsDto = new HospitalSettingsDto();
            HospitalSettingsDto = setBLL.GetHospitalSettings();
            string[] spath = new string[3];

            string[] name = hdnpatientno.Value.Split('/');

            // A dot after position 0 splits the name at the last dot, and since spath always has
            // three slots the parts are rejoined. So "report.v2.pdf" is unchanged, while "readme"
            // or ".pdf" leaves both parts null and fname becomes ".".
            int dotpos = FileName.LastIndexOf(".");

            if (dotpos > 0)
            {
                spath[0] = FileName.Substring(0, dotpos);
                spath[1] = FileName.Substring(dotpos + 1);
            }
            string fname = spath[0];

            if (spath.Length > 1)
            {
                fname = fname + "." + spath[1];
            }

            // The timestamp joins unpadded day, month, year, hour, minute and second. It feeds
            // only FtpFileName and ViewState["Pathforsent"].
            timeStamp = ((DateTime.Now.Day.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Hour.ToString().Trim() + DateTime.Now.Minute.ToString().Trim() + DateTime.Now.Second.ToString().Trim()));

            FileName = fname;

            DataTable webPath = InsuranceBll.Getweblink();

            try
            {
                string FtpFileName = sFilePath + timeStamp + fname;

                if (Information.IsDBNull(webPath.Rows[0][0]))
                    throw new Exception("Field HOC_WEB_IMAGEPATH in hospital table is empty");

                string weburl = webPath.Rows[0][0].ToString();

                // Because of the else-if, a ProCDocs match wins when both ViewState entries hold
                // the same path.
                if ((folderName == Convert.ToString(this.ViewState["ProCDocs"])))
                {
                    RunScript("$('#ImageFile').show();");
                    _a_file.HRef = weburl + "/" + folderName + "/" + fname;
                    _a_file.InnerText = fname;

                }
                else if ((folderName == Convert.ToString(this.ViewState["ClaimDocs"])))
                {
                    _a_claim.Visible = true;
                    RunScript("$('#ImgClaim').show();");
                    _a_claim.HRef = weburl + "/" + folderName + "/" + fname;
                    _a_claim.InnerText = fname;

                }

            }
            catch (System.Net.WebException ex)
            {


                GenFunction objfun1 = new GenFunction();

                objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

                throw;


            }



            if (Information.IsDBNull(webPath.Rows[0][0]))
                throw new Exception("Feild HOC_WEB_IMAGEPATH in hospital table is empty");

            string weburl1 = webPath.Rows[0][0].ToString();



            // Only the claim folder rebuilds the grid; the ProcedureRequest link alone was updated
            // above.
            if ((folderName == Convert.ToString(this.ViewState["ClaimDocs"])))
            {

                this.ViewState["Weburlreplcd"] = lblClaim.Value;
                _a_claim.Visible = true;

                RunScript("$('#ImgClaim').show();");
                DataTable dt = new DataTable();
                DataTable result1 = new DataTable();


                string fileList;
                int cntrow = 0;
                string[] fileNames = default(string[]);
                string fnamepath = "";
                var returnData = default(DataTable);

                cntrow = 0;
                fileList = "";
                returnData = null;

                // The new name is appended with a '~' terminator and mirrored into hdninsfile:
                // "a~" plus "b" gives "a~b~".
                this.ViewState["items"] = Convert.ToString(this.ViewState["items"]) + fname + "~";

                hdninsfile.Value = this.ViewState["items"].ToString();

                fileList = hdninsfile.Value;
                fileNames = fileList.Split('~');
                int i = fileNames.Length;
                int y = 0;

                dt.Columns.Add("SlNo");
                dt.Columns.Add("sfpath");
                dt.Columns.Add("sfilepath");
                dt.Columns.Add("IQC_SLNO");
                dt.Columns.Add("pdnslno");


                // Rows are added to dt in list order, and the grid is bound to result1, which
                // receives dt's rows when the entry equal to the new name is reached. Since the
                // new name is last, "a~b~" merges after both rows and binds a as SlNo 1 and b as
                // SlNo 2.
                for (y = 0; y <= i - 2; y++)
                {
                    if (string.Compare(fileNames[y], fname, false) == 0)
                    {
                        dt.Rows.Add(y + 1, fname, weburl1 + "/" + folderName + "/" + fname, hdnSlno.Value, "");
                        result1.Merge(dt);

                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr["SlNo"] = y + 1;
                        dr["sfpath"] = fileNames[y];
                        dr["sfilepath"] = weburl1 + "/" + folderName + "/" + fileNames[y];
                        dr["IQC_SLNO"] = hdnSlno.Value;
                        dr["pdnslno"] = "";
                        dr.EndEdit();
                        dt.Rows.Add(dr);

                    }
                }

                gridclaimfile_list.DataSource = result1;
                gridclaimfile_list.DataBind();


                RunScript("$('#ImgClaim').show();");
                hdnCheckFileUploaded1.Value = "1";
            }



            // Records the temporary path plus timestamp plus name under ViewState["Pathforsent"].
            this.ViewState["Pathforsent"] = sFilePath + timeStamp + fname;



            Status = true;
        }
        catch (Exception ex)
        {

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);

            Status = false;
        }

        return Status;
    }

    /// <summary>
    /// Create a new folder on the FTP Server.
    /// 
    /// </summary>
    /// 
    private bool FolderCreate(string folder_name, string userName, string pass, string ftpPath, string patientfolder)
    {
        // Sends an FTP MKD for ftpPath/folder_name.
        try
        {
            System.Net.FtpWebRequest ftpWebRequest = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(ftpPath + "/" + folder_name);
            ftpWebRequest.Credentials = new System.Net.NetworkCredential(userName, pass);
            ftpWebRequest.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
            ftpWebRequest.KeepAlive = false;
            System.Net.FtpWebResponse response = (System.Net.FtpWebResponse)ftpWebRequest.GetResponse();
            response.Close();

        }
        catch (System.Net.WebException ex)
        {
            // A 550 reply whose description says the path cannot be found makes the method create
            // patientfolder first, then retry folder_name. Other errors are logged. Every return
            // in this method yields true.
            var ftpResponse = (System.Net.FtpWebResponse)ex.Response;
            ftpResponse.Close();
            if (ftpResponse.StatusCode == System.Net.FtpStatusCode.ActionNotTakenFileUnavailable)
            {

                // InStr returns a 1-based position and 0 when the text is absent.
                // CompareMethod.Binary makes the search case-sensitive.
                if (Strings.InStr(ftpResponse.StatusDescription, "The system cannot find the path specified", Microsoft.VisualBasic.CompareMethod.Binary) > 0)
                {
                    //patient
                    if (FolderCreate(patientfolder, userName, pass, ftpPath, patientfolder))
                    {
                        //folder
                        if (FolderCreate(folder_name, userName, pass, ftpPath, patientfolder))
                        {
                            return true;
                        }
                    }
                    else
                        return true;

                }
                else
                    return true;
            }
            ftpResponse.Close();

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);


        }
        return true;
    }


    /// <summary>
    /// With addScriptTag true, the script is wrapped in a document-ready handler. The final true
    /// argument makes ScriptManager add the script tags itself.
    /// </summary>
    private void RunScript(string Script, bool addScriptTag = false)
    {
        if (addScriptTag == true)
        {
            Script = "$(document).ready(function() {   " + Script + "});";
        }
        // The key combines the current second with VBMath.Rnd, so several scripts registered in
        // one request are not dropped as duplicates of the same type and key.
        ScriptManager.RegisterClientScriptBlock(this, GetType(), DateTime.Now.ToString("yyyyMMddHHmmss") + VBMath.Rnd(1500f).ToString(), Script, true);
    }


    protected void Page_Disposed(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// On the first request, picks the doctor code from CallFrom, loads the query list into
    /// rptInsQuest, or shows a no-data message. On every request, including postbacks, it also
    /// saves a posted txt_fileupload file of an allowed type.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DataTable OutDto = new DataTable();
        OutPatientBLL OutPatientBll = new OutPatientBLL();

        string strno = "";
        try
        {
            if ((!IsPostBack))
            {
                // EMR reads DoCode from the session. CD with Type Menu hides the header and uses
                // the CareDeskDoctor session value; other CD calls use the DoCode query value. Any
                // other CallFrom leaves strno empty. A missing session or query value throws on
                // ToString or Trim, which is logged and leaves the grid unbound.
                if (string.Compare(Request["CallFrom"], "EMR", false) == 0)
                    strno = Convert.ToString(System.Web.HttpContext.Current.Session["DoCode"]);
                else if (string.Compare(Request["CallFrom"], "CD", false) == 0)
                {
                    if (string.Compare(Request["Type"], "Menu", false) == 0)
                    {
                        RunScript("HideHeader();");
                        strno = Session["CareDeskDoctor"].ToString().Trim();
                    }
                    else
                        strno = Request["DoCode"].Trim();

                }


                // CallFrom and Type are passed through as received from the request.
                OutDto = OutPatientBll.GetInsuranceQuery(Request["CallFrom"], strno, Request["Type"]);

                if (OutDto.Rows.Count > 0)
                {
                    rptInsQuest.DataSource = OutDto;
                    rptInsQuest.DataBind();
                }
                else
                {
                    // With no rows, the message is shown and NoData runs inside a document-ready
                    // handler.
                    DivContent.InnerText = "No Data Found...";
                    RunScript("NoData();", true);
                }
            }

            string timeStamp = DateTime.Now.Day.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Hour.ToString().Trim() + DateTime.Now.Minute.ToString().Trim() + DateTime.Now.Second.ToString().Trim();
            System.Web.HttpPostedFile postedFile = System.Web.HttpContext.Current.Request.Files["txt_fileupload"];
            // The extension without its dot must equal one comma-separated entry exactly. Entries
            // are not trimmed and the match is case-sensitive, so "pdf, jpg" accepts "x.pdf" but
            // not "x.jpg". A missing DocumentFileTypes setting throws and is logged.
            if (postedFile != null && postedFile.FileName != null && ConfigurationManager.AppSettings["DocumentFileTypes"].Split(',').Contains(System.IO.Path.GetExtension(postedFile.FileName).TrimStart('.')))
            {
                string filename1 = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("\\..\\Documents\\Temp\\") + timeStamp, System.IO.Path.GetFileName(postedFile.FileName));
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filename1));
                postedFile.SaveAs(filename1);
            }
        }
        catch (Exception ex)
        {

            GenFunction objfun1 = new GenFunction();

            objfun1.AddToLogFile("Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + " , Exception: " + ex.Message + " Exception Path : " + HttpContext.Current.Request.RawUrl, ex);


        }
    }

    /// <summary>
    /// Marks the header row as TableHeader so the GridView renders it inside a thead element.
    /// </summary>
    protected void rptInsQuest_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.TableSection = TableRowSection.TableHeader;
        }
    }
}
