using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class EMR_InsuranceQueries
{
    protected HtmlGenericControl DivRightCloseButton;
    protected ScriptManager script1;
    protected UpdateProgress UpdateProgress1;
    protected HtmlInputHidden hidUrl;
    protected HtmlGenericControl DivinvHead;

    private GridView _rptInsQuest;
    protected GridView rptInsQuest
    {
        get { return _rptInsQuest; }
        set
        {
            if (_rptInsQuest != null)
                _rptInsQuest.RowDataBound -= rptInsQuest_RowDataBound;
            _rptInsQuest = value;
            if (_rptInsQuest != null)
                _rptInsQuest.RowDataBound += rptInsQuest_RowDataBound;
        }
    }

    protected HtmlGenericControl DivContent;
    protected HtmlGenericControl SummaryDiv;
    protected HtmlInputHidden hdnfilename;
    protected HtmlInputHidden hdnpatientno;
    protected HtmlInputHidden hdninsfile;
    protected HtmlInputHidden hidafile;
    protected HtmlInputHidden hidattachfname;
    protected HtmlInputHidden hidFolderName;
    protected HtmlInputHidden hdnCheckFileUploaded1;
    protected HtmlInputHidden hdnCheckFileUploaded2;
    protected HtmlInputHidden hdnClaimFile;
    protected HtmlInputHidden lblClaim;
    protected HtmlInputHidden hdnptNo;
    protected HtmlInputHidden hdnQueryAttachFile;
    protected HtmlButton btnLoad;
    protected HtmlInputHidden hdnSlno;
    protected UpdatePanel updMessage;
    protected HtmlGenericControl data;
    protected HtmlAnchor _a_claim;
    protected HtmlAnchor _a_file;
    protected GridView gridclaimfile_list;

    private HtmlInputButton _btnreload_cl;
    protected HtmlInputButton btnreload_cl
    {
        get { return _btnreload_cl; }
        set
        {
            if (_btnreload_cl != null)
                _btnreload_cl.ServerClick -= btnreload_cl_ServerClick;
            _btnreload_cl = value;
            if (_btnreload_cl != null)
                _btnreload_cl.ServerClick += btnreload_cl_ServerClick;
        }
    }

    private HtmlInputButton _btngrdreload_cl;
    protected HtmlInputButton btngrdreload_cl
    {
        get { return _btngrdreload_cl; }
        set
        {
            if (_btngrdreload_cl != null)
                _btngrdreload_cl.ServerClick -= btngrdreload_cl_ServerClick;
            _btngrdreload_cl = value;
            if (_btngrdreload_cl != null)
                _btngrdreload_cl.ServerClick += btngrdreload_cl_ServerClick;
        }
    }

    protected HtmlInputButton btngrdreload_rmcl;
    protected HtmlInputButton btnreload_opstatus;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form2;
}
