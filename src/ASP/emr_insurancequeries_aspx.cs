/*
 * Builds the server control tree and head markup for the page at ~/EMR/InsuranceQueries.aspx, on
 * top of the EMR_InsuranceQueries base class. FrameworkInitialize points the page at its string
 * resource and calls __BuildControlTree, which calls one builder method per control; each builder
 * creates the control, stores it in the field of the same name, sets its attributes and adds its
 * children in render order. Two grids fill their cells through template builders whose DataBinding
 * handlers read columns from the bound row. The head is written by a render delegate that mixes
 * link controls, resource text and encoded Type and CallFrom request values.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// Page class that ASP.NET instantiates for each request to this page; implementing
    /// IRequiresSessionState gives the request read-write session access, so base-class code can
    /// read and write session values.
    /// </summary>
    public class emr_insurancequeries_aspx : global::EMR_InsuranceQueries, global::System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Set once the shared string resource and file dependency list have been loaded, so
        /// constructions that see it true skip that work; it is static and shared by every instance
        /// of the page.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Opaque handle to the page's UTF-8 string resource; every WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl call reads a slice of it by offset and length after
        /// FrameworkInitialize hands it to SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped list of the files this page depends on, filled in the constructor and attached
        /// to each request in FrameworkInitialize so the framework can watch the .aspx and .aspx.vb
        /// sources for changes.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on every construction, then fills the shared static
        /// resource handle and dependency list on constructions where __initialized is still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public emr_insurancequeries_aspx()
        {
            // The app-relative path must be set before ReadStringResource and
            // GetWrappedFileDependencies run, because both resolve their data relative to this
            // page.
            this.AppRelativeVirtualPath = "~/EMR/InsuranceQueries.aspx";
            // The guard is a plain static flag with no lock, so the block can run on any
            // construction that sees false; once it is set, all later instances reuse the stored
            // handle and list.
            if ((global::ASP.emr_insurancequeries_aspx.__initialized == false))
            {
                // Loads the resource that holds the long markup and script chunks written later by
                // offset; FrameworkInitialize depends on this value being set before the tree is
                // built.
                global::ASP.emr_insurancequeries_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/EMR/InsuranceQueries.aspx";
                dependencies[1] = "~/EMR/InsuranceQueries.aspx.vb";
                // The array lists the markup file first and the code-behind second; both paths are
                // passed in their app-relative form.
                global::ASP.emr_insurancequeries_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.emr_insurancequeries_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name, so methods such as
        /// Page_Load in the base class run only if they are hooked to their events explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Creates an empty title element; the head renders it first, at Controls[0], and its text
        /// can be filled at run time through Page.Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first stylesheet link; this and the following link builders all follow one
        /// pattern: create an HtmlLink, set Href relative to the EMR folder, and add rel and type
        /// as plain attributes so they render verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The relative path climbs one level out of the EMR folder; moving the page to another
            // folder depth would break every link built this way.
            @__ctrl.Href = "../css/EMRStyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../css/EMRPatientRecord.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../css/NSStyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// This link reaches into the Theatre folder's own css directory, still relative to this
        /// page's location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Theatre/css/TheatreStyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the jQuery UI theme stylesheet; it renders at Controls[5], ahead of the resource
        /// chunk written after Controls[6].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jqueryui/css/cupertino/jquery-ui-1.10.0.custom.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/jquery.datetimepicker.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// This link is added eighth, at Controls[7], and renders after the first resource chunk
        /// rather than with the other links, so its rules follow whatever that chunk contains.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/jquery-DT-pagination.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Built last and rendered at Controls[8], after the two date script tags written as
        /// literals in __Render__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/jquery.datetimepicker.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, adds the title and the eight links as child controls in a fixed
        /// order, and replaces normal child rendering with __Render__control2, which reads those
        /// children by index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // All children are created before any is added, so the index each one gets in Controls
            // follows the AddParsedSubObject order below, not the order of these calls.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control6();
            System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.__BuildControl__control7();
            System.Web.UI.HtmlControls.HtmlLink __ctrl6 = this.__BuildControl__control8();
            System.Web.UI.HtmlControls.HtmlLink __ctrl7 = this.__BuildControl__control9();
            System.Web.UI.HtmlControls.HtmlLink __ctrl8 = this.__BuildControl__control10();
            System.Web.UI.HtmlControls.HtmlLink __ctrl9 = this.__BuildControl__control11();
            // AddParsedSubObject goes through IParserAccessor so each child is added as the parser
            // would add it; for HtmlHead this fills Controls in call order, giving the title index
            // 0 and the nine links indexes 1 to 8.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(__ctrl9);
            // With a render delegate set, the head writes its content only through
            // __Render__control2; a child added here but never rendered by index there would not
            // appear in the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the head's content by rendering child controls by index and streaming fixed text
        /// between them, including client script that embeds request values; the indexes must match
        /// the AddParsedSubObject order in __BuildControl__control2.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Indexes 0 through 6 are the title and the first six stylesheet links, in the order
            // they were added.
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            parameterContainer.Controls[4].RenderControl(__w);
            parameterContainer.Controls[5].RenderControl(__w);
            parameterContainer.Controls[6].RenderControl(__w);
            // Writes the first 528 bytes of the string resource; each later call starts at the
            // previous offset plus its length, so 0+528 gives 528, 528+1783 gives 2311, and so on,
            // and these slices must stay contiguous.
            this.WriteUTF8ResourceString(@__w, 0, 528, true);
            // Index 7 is the pagination stylesheet link, deliberately written after the first
            // resource chunk.
            parameterContainer.Controls[7].RenderControl(__w);
            // These two script tags are fixed text, not controls, so they are not reachable
            // through the head's Controls collection.
            __w.Write("\r\n    <script src=\"../jqueryui/js/date.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\" src=\"../jqueryui/js/jquery.datetimepicker.js" +
                    "\" charset=\"utf-8\"></script>\r\n    ");
            // Index 8 is the second date-time picker stylesheet link, the last child of the head.
            parameterContainer.Controls[8].RenderControl(__w);
            // Writes 1783 bytes starting at offset 528; the text that follows it and the literal
            // below form a client-side if statement around the Type value.
            this.WriteUTF8ResourceString(@__w, 528, 1783, true);
            // The request indexer looks in the query string, form, cookies and server variables in
            // turn and returns null when Type is absent; JavaScriptStringEncode turns null into an
            // empty string and escapes quotes and backslashes so the value stays inside the quoted
            // literal.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["Type"]));
            // Completes a comparison of Type with Menu; for a request with Type=Menu the browser
            // evaluates 'Menu' == "Menu" as true, sets every .clsViewQuery button's value to View
            // and calls ChangeHeaderText.
            __w.Write("\' == \"Menu\") {\r\n                $(\".clsViewQuery\").val(\'View\');\r\n                C" +
                    "hangeHeaderText();\r\n            }\r\n            if (\'");
            // CallFrom is encoded the same way and compared with CD in the script being written,
            // opening a second condition.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["CallFrom"]));
            __w.Write("\' == \"CD\" && \'");
            // Type is written again inside the same condition; the comparison that completes it
            // comes from the resource slice at offset 2311.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["Type"]));
            // Slice of 514 bytes starting at 2311, that is, 528+1783.
            this.WriteUTF8ResourceString(@__w, 2311, 514, true);
            // Another encoded Type value, embedded between two resource slices; each embedded
            // value is encoded separately because each sits in its own quoted literal.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["Type"]));
            // The longest slices are here; 2825 plus 7687 gives the next offset, 10512.
            this.WriteUTF8ResourceString(@__w, 2825, 7687, true);
            // CallFrom is embedded once more, between the slices ending at 10512 and starting
            // there.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["CallFrom"]));
            this.WriteUTF8ResourceString(@__w, 10512, 654, true);
            // Type appears a fifth time; if the parameter is renamed, every read of
            // Request["Type"] in this method has to follow.
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(Request["Type"]));
            this.WriteUTF8ResourceString(@__w, 11166, 8736, true);
            // Writes the grid's ClientID into the script so client code can find the element under
            // the id ASP.NET actually renders, which can differ from the server ID
            // gridclaimfile_list; the grid field must already be built, and it is, since the tree
            // is complete before rendering.
            __w.Write(this.gridclaimfile_list.ClientID);
            // Last head slice, 5988 bytes from 19902; the next resource offset used anywhere,
            // 25890, equals 19902+5988.
            this.WriteUTF8ResourceString(@__w, 19902, 5988, true);
        }
        
        /// <summary>
        /// Builds the absolutely positioned close box in the top right corner of the body, outside
        /// the form; it holds only a literal image with id btnDialogClose and has no server event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDivRightCloseButton()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Storing the control in the field lets base-class code change the box, for example
            // its visibility, before rendering.
            this.DivRightCloseButton = @__ctrl;
            @__ctrl.ID = "DivRightCloseButton";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: absolute; top: 0px; right: 4px; width: 15px; height: 20px; border-bo" +
                    "ttom-color: white; border-bottom-width: 1px; background-color: rgb(211, 71, 27)" +
                    ";");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The image is raw markup in a literal, so server code cannot reach it as a control;
            // only client code can address it by its id.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <img src=\"../Img/whiteclose.png\" id=\"btnDialogClose\" style=\"margin-left:" +
                        " -3px;\" title=\"Close\">\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ScriptManager, which must appear in the form before the UpdateProgress and
        /// UpdatePanel controls that need it; __BuildControlform2 adds it first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlscript1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.script1 = @__ctrl;
            @__ctrl.ID = "script1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the progress display: a single literal holding the processing message,
        /// instantiated by the UpdateProgress when it needs its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 61%; margin-top: -3%;\" class=\"divNormalMessage\"" +
                        ">\r\n                    Processing.. Please Wait...\r\n                </div>\r\n    " +
                        "        "));
        }
        
        /// <summary>
        /// Builds the progress indicator and ties it to updMessage, so the message shows only while
        /// an asynchronous postback from that panel is in flight.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1()
        {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The template is passed as a builder delegate, so __BuildControl__control12 runs when
            // the UpdateProgress instantiates its template, not here.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "UpdateProgress1";
            // Refers to the panel by its ID string; renaming updMessage in
            // __BuildControlupdMessage without changing this string would detach the progress
            // message.
            @__ctrl.AssociatedUpdatePanelID = "updMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden hidUrl field that sits inside the hidden CallingPage div next to its
        /// iframe; the type attribute is set explicitly, matching HtmlInputHidden's own input type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidUrl()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hidUrl = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidUrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header strip above the query grid; its text is a literal, so changing the
        /// title from code means replacing or hiding this div's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDivinvHead()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DivinvHead = @__ctrl;
            @__ctrl.ID = "DivinvHead";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TitleDisplay");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Insurance Desk Queries\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Style setter applied to the query grid's AlternatingRowStyle, so rows 1, 3, 5 and so on
        /// get class even while the others get class odd.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "even";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "odd";
        }
        
        /// <summary>
        /// The header row gets an empty class, which renders no class value of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "";
        }
        
        /// <summary>
        /// Pager layout for the query grid: numbered links plus First and Last, shown above and
        /// below the rows; with AllowPaging false on that grid none of it renders until paging is
        /// turned on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.PagerSettings __ctrl)
        {
            // In NumericFirstLast mode the Next and Prev. texts set below are not shown, since
            // that mode uses only numbers with First and Last links.
            __ctrl.Mode = System.Web.UI.WebControls.PagerButtons.NumericFirstLast;
            __ctrl.FirstPageText = "First";
            __ctrl.NextPageText = "Next";
            __ctrl.PreviousPageText = "Prev.";
            __ctrl.LastPageText = "Last";
            __ctrl.Position = System.Web.UI.WebControls.PagerPosition.TopAndBottom;
        }
        
        /// <summary>
        /// Class for the pager row, applied only when a pager is drawn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "pgr";
        }
        
        /// <summary>
        /// Builds the row-number cell content: a literal with two fixed strings around one bound
        /// slot, rendered as static 0, bound 0, static 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control22()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments are two static strings and one data-bound string; SetStaticString and
            // SetDataBoundString indexes must stay inside those counts.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            // The handler runs when the row data-binds, so the slot stays empty until the grid's
            // DataBind call reaches this row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row-number slot from the row's position rather than from any column.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The binding container is the GridViewRow, which implements IDataItemContainer and
            // supplies DataItemIndex.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // DataItemIndex counts from zero, so the first row shows 1 and the tenth shows 10; the
            // number is formatted with the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString((Container.DataItemIndex + 1), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template body for the Sl# column: adds the single row-number literal to the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the Sl# column; CompiledBindableTemplateBuilder gets null for its extract method
        /// because this template has no two-way bound values to read back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control20()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            @__ctrl.HeaderText = "Sl#";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the PT_NO column as plain text under the Patient ID header; a BoundField
        /// HTML-encodes its value by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control23()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PT_NO";
            @__ctrl.HeaderText = "Patient ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds PTC_PTNAME under Patient Name and gives each cell class PatientName for styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control24()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PTC_PTNAME";
            @__ctrl.HeaderText = "Patient Name";
            @__ctrl.ItemStyle.CssClass = "PatientName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the query text cell: a label whose title attribute and body both show the query,
        /// so a long query cut by CSS can still be read on hover.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control27()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two bound ones render as static 0, title value, static 1,
            // label text, static 2.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        <label id=\"query\" title=\'");
            @__ctrl.SetStaticString(1, "\'>");
            @__ctrl.SetStaticString(2, "</label>\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills both slots from the row's IQC_QUERYASK value; Eval reads the item the page is
        /// currently binding.
        /// </summary>
        public void __DataBind__control27(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Each value is HTML-encoded before insertion, since it is written straight into
            // markup; a query holding a quote or angle bracket would otherwise break the title
            // attribute or the label.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("IQC_QUERYASK"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("IQC_QUERYASK"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the Query column, giving its cells class querylbl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control25()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "Query";
            @__ctrl.ItemStyle.CssClass = "querylbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Reply button of each query row as raw markup, carrying the patient number,
        /// name and query serial as data attributes for client script to read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control30()
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Four static strings and three bound ones render as: button start, PT_NO, name
            // attribute start, PTC_PTNAME, serial attribute start, IQC_SLNO, closing text.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        <input type=\"button\" id=\"btnView\" style=\"ma" +
                    "rgin-top:0px;\" value=\"Reply\" class=\"NewButton clsViewQuery\" data-ptno=\'");
            @__ctrl.SetStaticString(1, "\'\r\n                                            data-ptname=\'");
            @__ctrl.SetStaticString(2, "\' data-slno=\'");
            @__ctrl.SetStaticString(3, "\' />\r\n\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Reply button's three data attributes from the current row.
        /// </summary>
        public void __DataBind__control30(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Every value is HTML-encoded because it is placed inside a single-quoted attribute; a
            // name containing an apostrophe would otherwise end the attribute early.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("PT_NO"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("PTC_PTNAME"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("IQC_SLNO"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Builds a per-row hidden field holding PT_NO; because the GridViewRow is a naming
        /// container, each row's copy gets its own client id even though all share the ID hidptNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control31()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidptNo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hidden field's value to the row's PT_NO when the row binds; a null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("PT_NO"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the per-row hidden field holding the query serial IQC_SLNO, named hidQuerySlno
        /// within each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control32()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidQuerySlno";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies IQC_SLNO into the hidden field when the row binds, the same value the Reply
        /// button carries in data-slno.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("IQC_SLNO"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the View column: the Reply button literal, then the two hidden
        /// fields, in that order, separated by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control30();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl2 = this.__BuildControl__control31();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl3 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(__ctrl2);
            // Literal whitespace between controls reproduces the markup layout; removing it
            // changes only spacing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the View column around the template above; the header reads View while the
        /// buttons read Reply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control28()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29), null);
            @__ctrl.HeaderText = "View";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the query grid's five columns in display order: Sl#, Patient ID, Patient Name,
        /// Query and View.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Builds the query grid with columns defined explicitly, no borders or grid lines, full
        /// width and CSS classes that client table scripts can target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlrptInsQuest()
        {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.rptInsQuest = @__ctrl;
            // The theme skin is applied before the explicit properties below, so any value set
            // here overrides the skin's.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rptInsQuest";
            @__ctrl.CssClass = "CommonTable dataTable";
            // Without explicit columns off, GridView would also add one column per field of the
            // data source alongside the five defined here.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 4;
            // Paging is off, so the PageSize of 15 below has no effect and every row of the bound
            // data renders on one page.
            @__ctrl.AllowPaging = false;
            @__ctrl.PageSize = 15;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 0px;");
            // The style setters are applied to the grid's own style objects; each setter only
            // changes the object it is given.
            this.__BuildControl__control14(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control15(@__ctrl.RowStyle);
            this.__BuildControl__control16(@__ctrl.HeaderStyle);
            this.__BuildControl__control17(@__ctrl.PagerSettings);
            this.__BuildControl__control18(@__ctrl.PagerStyle);
            // Columns are added last, after styles and pager settings, completing the grid before
            // its parent div adds it.
            this.__BuildControl__control19(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bordered content div that holds the query grid, with whitespace literals
        /// around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDivContent()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DivContent = @__ctrl;
            @__ctrl.ID = "DivContent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; height:100%; color: Black; padding: 0px; margin-top: 0px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LGBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // The grid is built here, so rptInsQuest is assigned only when DivContent is built,
            // inside SummaryDiv within the updMessage template.
            System.Web.UI.WebControls.GridView __ctrl1 = this.__BuildControlrptInsQuest();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary block: the title strip followed by the content div holding the query
        /// grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSummaryDiv()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.SummaryDiv = @__ctrl;
            // TemplateControl is set to the page because this div is created inside the updMessage
            // template, so expressions and relative paths inside it resolve against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SummaryDiv";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height:100%;width:100%;box-sizing:border-box;padding:4PX;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlDivinvHead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlDivContent();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden hdnfilename field; this and the hidden fields built after it sit
        /// inside the updMessage template, so their values refresh with that panel's partial
        /// postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnfilename()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnfilename = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnfilename";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden hdnpatientno field, kept in the same panel as the other hidden state
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnpatientno()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnpatientno = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnpatientno";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdninsfile()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdninsfile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdninsfile";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidafile()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hidafile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidafile";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidattachfname()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hidattachfname = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidattachfname";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhidFolderName()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hidFolderName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hidFolderName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnCheckFileUploaded1()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnCheckFileUploaded1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCheckFileUploaded1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnCheckFileUploaded2()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnCheckFileUploaded2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCheckFileUploaded2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnClaimFile()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnClaimFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnClaimFile";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden input with ID lblClaim; although the name suggests a label, the control
        /// is an HtmlInputHidden and carries its value in a hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControllblClaim()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.lblClaim = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lblClaim";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page-level hidden hdnptNo field; it is distinct from the per-row hidptNo
        /// fields in the query grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnptNo()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnptNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnptNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnQueryAttachFile()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnQueryAttachFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQueryAttachFile";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Load button, whose ServerClick is the async trigger of updMessage; its
        /// content is the literal text Load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton __BuildControlbtnLoad()
        {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnLoad = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnLoad";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("value", "Load");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "NewButton");
            // Visible false means the button does not render at all in the page output, unlike the
            // display:none buttons in UpdatePanel1 which render but stay hidden.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 65px; margin-left: 5px; font-size: 14px; margin-bottom: 10px; margin-t" +
                    "op: 1px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("tabindex", "5");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    Load"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden hdnSlno field, the last control in the updMessage template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnSlno()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnSlno = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnSlno";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of updMessage: builds the summary block, thirteen hidden fields and the
        /// Load button, and adds them in that order; all the fields these builders assign stay null
        /// until the panel instantiates this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlSummaryDiv();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl2 = this.__BuildControlhdnfilename();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl3 = this.__BuildControlhdnpatientno();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl4 = this.__BuildControlhdninsfile();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl5 = this.__BuildControlhidafile();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl6 = this.__BuildControlhidattachfname();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl7 = this.__BuildControlhidFolderName();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl8 = this.__BuildControlhdnCheckFileUploaded1();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl9 = this.__BuildControlhdnCheckFileUploaded2();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl10 = this.__BuildControlhdnClaimFile();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl11 = this.__BuildControllblClaim();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl12 = this.__BuildControlhdnptNo();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl13 = this.__BuildControlhdnQueryAttachFile();
            System.Web.UI.HtmlControls.HtmlButton __ctrl14 = this.__BuildControlbtnLoad();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl15 = this.__BuildControlhdnSlno();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals between controls keep the markup layout and have no other
            // effect.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                 "));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                "));
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           "));
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   "));
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           "));
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                               "));
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                  \r\n                            "));
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));
        }
        
        /// <summary>
        /// Builds the trigger that makes btnLoad's ServerClick refresh updMessage through an
        /// asynchronous postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control34()
        {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            // The trigger resolves the control by this ID string, so renaming btnLoad needs the
            // same change here.
            @__ctrl.ControlID = "btnLoad";
            // The event name must be an event the control exposes; HtmlButton's click event is
            // ServerClick.
            @__ctrl.EventName = "ServerClick";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.UpdatePanelTriggerCollection __ctrl)
        {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the updMessage panel with its content template and the btnLoad trigger;
        /// UpdateProgress1 looks this panel up by its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupdMessage()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updMessage = @__ctrl;
            // The content template is a delegate to __BuildControl__control13, called when the
            // panel instantiates its contents.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.ID = "updMessage";
            this.__BuildControl__control33(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty bordered div with a fixed 280px height; it has no child controls, so
        /// anything shown in it has to be added by other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldata()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.data = @__ctrl;
            @__ctrl.ID = "data";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LGBorder");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 280px;color:black; width:100%; box-sizing:border-box;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the _a_claim link, which does nothing on its own href and instead posts the page
        /// back with _a_claim as the event target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControl_a_claim()
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this._a_claim = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_a_claim";
            // The javascript:void(0) href keeps the browser from navigating, so the onclick
            // postback is the only effect of a click.
            @__ctrl.HRef = "javascript:void(0);";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "__doPostBack(\'_a_claim\', \'\');");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the _a_file link, built the same way as _a_claim with its own ID as the postback
        /// target; HtmlAnchor raises ServerClick when the posted event target matches its UniqueID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControl_a_file()
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this._a_file = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "_a_file";
            @__ctrl.HRef = "javascript:void(0);";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "__doPostBack(\'_a_file\', \'\');");
            return @__ctrl;
        }
        
        /// <summary>
        /// Row style for the file grid: class grdItemStyle and a fixed 30px height.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grdItemStyle";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grdItemStyle";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Gives the file grid's header row the same 30px height as its data rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Pager settings for the file grid; the grid never turns paging on, and paging is off by
        /// default, so no pager is drawn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.PagerSettings __ctrl)
        {
            __ctrl.FirstPageText = "First";
            __ctrl.LastPageText = "Last";
            __ctrl.Mode = System.Web.UI.WebControls.PagerButtons.NumericFirstLast;
            __ctrl.NextPageText = "Next";
            __ctrl.PreviousPageText = "Prev.";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "pgr";
        }
        
        /// <summary>
        /// Builds the first file grid column, showing the SlNo field under #Slno at 2% width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control42()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SlNo";
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderText = "#Slno";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row text input that shows the stored file name, styled with no border or
        /// background so it reads like plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControl__control45()
        {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "txt_cl_filename";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-wrap:normal;border:none;background:none");
            // Value and title are filled when the row binds, not when the control is built.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's sfpath field into both the input's value and its title, so a name too
        /// long for the 40% column can still be read on hover.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputText)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // LateIndexGet calls the data item's default indexer with the name sfpath, which needs
            // an item such as a DataRowView; a missing column fails when the row binds, not at
            // build time.
            @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "sfpath" }, null), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "sfpath" }, null), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template body for the File Name column: whitespace, the text input, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlInputText __ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the File Name column, giving header and cells 40% of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control43()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), null);
            @__ctrl.HeaderText = "File Name";
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row view link, an attachment icon that opens the file location in a new
        /// window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControl__control48()
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            @__ctrl.TemplateControl = this;
            // A _blank target keeps the page and its dialog state in place while the file opens
            // elsewhere.
            @__ctrl.Target = "_blank";
            @__ctrl.ID = "sfilepath";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img id=\"imgview\" src=\"../img/Attach.png\" alt=\"\" style=\"width:20px\" title=" +
                        "\"View File\" />"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the view link's href to the row's sfilepath field; the href is set by data binding,
        /// not from the sfpath name shown in the text box.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl = ((System.Web.UI.HtmlControls.HtmlAnchor)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.HRef = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "sfilepath" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds a per-row hidden field holding the same sfilepath value the view link uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control49()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hid_cl_filepath";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies sfilepath into the hidden field so the path stays in the posted form after the
        /// row is rendered.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "sfilepath" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the view column: whitespace, the view link, whitespace, the
        /// hidden path field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControl__control48();
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl2 = this.__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                   \r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the view column with no header text at 2% width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control46()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row delete icon; it has no server handler here, and its class filedelete
        /// is the only hook this markup provides.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControl__control52()
        {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgdelete";
            @__ctrl.Src = "../img/delete.png";
            @__ctrl.Alt = "";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:20px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Delete File");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "filedelete");
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the delete column: whitespace around the single delete icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                   \r\n                                        "));
        }
        
        /// <summary>
        /// Builds the delete column with no header text at 2% width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control50()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a per-row hidden field holding IQC_SLNO, linking each file row to its query
        /// serial.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control55()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidIqcSlno_cl";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads IQC_SLNO through the late-bound default indexer, as the other file grid handlers
        /// do, rather than through Eval as the query grid does.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "IQC_SLNO" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1 = this.__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                           "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control53()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a per-row hidden field holding the row's pdnslno value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control58()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidseq_cl";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies pdnslno into the hidden field; like the other late-bound reads, a null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "pdnslno" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1 = this.__BuildControl__control58();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                           "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control56()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a per-row hidden field holding the SlNo value, the same field the first column
        /// shows as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control61()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hidslno";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies SlNo into the hidden field so the serial is posted with the form, since a
        /// BoundField cell's text is not posted back.
        /// </summary>
        public void __DataBinding__control61(object sender, System.EventArgs e)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexGet(Container.DataItem, new object[] { "SlNo" }, null), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1 = this.__BuildControl__control61();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                           "));
        }
        
        /// <summary>
        /// Builds a 1% column whose cells hold only the hidden SlNo field; the three 1% columns
        /// render as near-empty cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control59()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the file grid's seven columns in order: serial, file name, view, delete, then the
        /// three hidden-value columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control59();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Builds the file grid; its ClientID is written into the head script, so this grid has to
        /// exist before the head renders, which it does once UpdatePanel1 builds its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgridclaimfile_list()
        {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gridclaimfile_list = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied first so the explicit properties below override it, as on the
            // query grid.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gridclaimfile_list";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-collapse: inherit; text-align: left; margin-top: 5px; padding-top: 0px");
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.CellPadding = 4;
            @__ctrl.CssClass = "CommonTable dataTable";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // RowStyle and AlternatingRowStyle get the same class and height, so rows look the
            // same and do not alternate.
            this.__BuildControl__control36(@__ctrl.RowStyle);
            this.__BuildControl__control37(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control38(@__ctrl.HeaderStyle);
            this.__BuildControl__control39(@__ctrl.PagerSettings);
            this.__BuildControl__control40(@__ctrl.PagerStyle);
            this.__BuildControl__control41(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnreload_cl, a button hidden with display:none; it still renders, so client
        /// script can find and click it by its id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnreload_cl()
        {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnreload_cl = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnreload_cl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btngrdreload_cl, another rendered but hidden button of the same kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtngrdreload_cl()
        {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btngrdreload_cl = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btngrdreload_cl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btngrdreload_rmcl, hidden the same way as the two buttons before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtngrdreload_rmcl()
        {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btngrdreload_rmcl = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btngrdreload_rmcl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnreload_opstatus, the fourth rendered but hidden button in UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnreload_opstatus()
        {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnreload_opstatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnreload_opstatus";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: resource markup, the claim and file links, the file
        /// grid, the four hidden buttons, then closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl1 = this.__BuildControl_a_claim();
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl2 = this.__BuildControl_a_file();
            System.Web.UI.WebControls.GridView __ctrl3 = this.__BuildControlgridclaimfile_list();
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl4 = this.__BuildControlbtnreload_cl();
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl5 = this.__BuildControlbtngrdreload_cl();
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl6 = this.__BuildControlbtngrdreload_rmcl();
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl7 = this.__BuildControlbtnreload_opstatus();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds 290 bytes of resource markup from offset 25890, where the head slices ended;
            // CreateResourceBasedLiteralControl needs SetStringResourcePointer to have run first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25890, 290, true));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(__ctrl2);
            // The next 278 bytes, from 26180, which is 25890+290, come between the file link and
            // the file grid.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26180, 278, true));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          "));
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         "));
            @__parser.AddParsedSubObject(__ctrl7);
            // The closing literal ends a span and a div opened in the resource markup, so markup
            // outside this method and these literals must stay balanced with it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                         \r\n                          \r\n " +
                        "                       </span>\r\n                </div>\r\n\r\n            \r\n " +
                        "           "));
        }
        
        /// <summary>
        /// Builds UpdatePanel1 with no explicit triggers, so postbacks from its own children, such
        /// as the _a_claim and _a_file links, refresh it asynchronously.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1()
        {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // Its contents come from __BuildControl__control35 when the panel instantiates its
            // template, which is also when gridclaimfile_list and the hidden buttons get assigned.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its children in render order: script manager, progress
        /// indicator, hidden calling-page frame, updMessage, the data div and UpdatePanel1, with
        /// resource markup between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform2()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form2 = @__ctrl;
            @__ctrl.ID = "form2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The ScriptManager is added first because the UpdateProgress and UpdatePanel controls
            // after it require one on the page.
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlscript1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The progress indicator sits outside updMessage, so it stays on screen while that
            // panel's contents are replaced.
            System.Web.UI.UpdateProgress __ctrl2 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(__ctrl2);
            // The CallingPage div and its iframe are plain markup hidden with display:none; only
            // hidUrl inside it is a server control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"CallingPage\" style=\"display: none\">\r\n            " +
                        "<iframe id=\"CallingPageDiv\" style=\"width: 700px; height: 600px; border: 0px; " +
                        "display: none; z-index: 1000\"></iframe>\r\n            "));
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl3 = this.__BuildControlhidUrl();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        "));
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControlupdMessage();
            @__parser.AddParsedSubObject(__ctrl4);
            // Resource markup of 1464 bytes from 26458, which is 26180+278, separating updMessage
            // from the data div.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26458, 1464, true));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5 = this.__BuildControldata();
            @__parser.AddParsedSubObject(__ctrl5);
            // 1183 bytes from 27922, which is 26458+1464, placed between the data div and
            // UpdatePanel1; this is the last resource slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27922, 1183, true));
            System.Web.UI.UpdatePanel __ctrl6 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n                \r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: runs culture setup, builds the head, the close box and the form,
        /// then adds them with the doctype and html and body markup around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.emr_insurancequeries_aspx __ctrl)
        {
            // Culture is set before any control is built, so values formatted during building and
            // binding use the request's culture.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlDivRightCloseButton();
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlform2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are literals, so the head and body that follow must
            // be added in this order to produce valid markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs once per request before the page lifecycle: sets up the base page, points it at the
        /// string resource, builds the tree, attaches file dependencies and turns on request
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base call must come first, since it prepares the page before controls are added.
            base.FrameworkInitialize();
            // The resource pointer must be in place before the tree is built, because the
            // resource-based literals in the form read it as they are created.
            this.SetStringResourcePointer(global::ASP.emr_insurancequeries_aspx.__stringResource, 0);
            // Builds every control in this method's order; after it, fields outside update panel
            // templates, such as form2 and script1, are set.
            this.__BuildControlTree(this);
            // Attaches the dependency list the constructor built, so a change to either listed
            // file can invalidate the compiled page.
            this.AddWrappedFileDependencies(global::ASP.emr_insurancequeries_aspx.__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup throws HttpRequestValidationException instead of returning them; it
            // covers the Request["Type"] and Request["CallFrom"] reads made while the head
            // renders.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses to identify this page type in its
        /// view-state handling; it must stay the same across requests for posted view state to
        /// match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 298337431;
        }
        
        /// <summary>
        /// Handles the request by passing it straight to the base page, which runs the full
        /// lifecycle including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
