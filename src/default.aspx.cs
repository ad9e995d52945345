namespace drainscanals
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.Odbc;

    public partial class _default : System.Web.UI.Page
    {
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Span1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUser;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Span2;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dd91;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dd1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A167;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A14;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A16;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li1;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A2;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A3;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A4;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li2;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A5;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A7;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li3;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A6;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A8;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li5;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A11;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A13;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li4;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A9;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A10;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A12;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A15;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li6;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A17;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A18;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A19;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Li7;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A20;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A21;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A22;

        /// <summary>
        /// Runs on every request, postbacks included, so the menu is rebuilt from the session each
        /// time. Controls not set here keep their markup default, which is visible. dd1, the Drain
        /// Master section, is never hidden at this level; only its links are.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing "userid" is what counts as "not signed in". The other session keys are
            // read only inside the else branch, so they are never touched without a user id.
            if (Session["userid"] == null)
            {
                // The one-argument Redirect ends the response by throwing ThreadAbortException.
                // Because of that, the role checks below never run for a visitor without a
                // session. Changing this to Redirect(url, false) would let the rest of the method
                // run.
                Response.Redirect("frmLogin.aspx");
            }
            else
            {
                // Convert.ToString turns a missing "changepwd" into an empty string rather than
                // throwing. So the Change Password entry stays only when the value is exactly
                // "yes" (case-sensitive); a missing or other value hides it.
                if (Convert.ToString(Session["changepwd"]) != "yes")
                {
                    dd91.Visible = false;
                }
                
                // "username" and "userrole" must be set whenever "userid" is. Calling ToString on
                // a missing key throws NullReferenceException, which fails the whole page instead
                // of redirecting.
                lblUser.Text = Session["username"].ToString();
                // Role names are compared as exact, case-sensitive strings, so they must match
                // what the login step stores, character for character. These two roles see only
                // their own master section. Every other role, including unknown names, takes the
                // else branch.
                if (Session["userrole"].ToString() == "Water Logging Area Master" || Session["userrole"].ToString() == "Dilapidated Building and Structure Master")
                {
                    // These five sections cover drains, canals, inventory and major issues, none
                    // of which belong to the two single-purpose roles above.
                    Li1.Visible = false;
                    Li2.Visible = false;
                    Li3.Visible = false;
                    Li5.Visible = false;
                    Li4.Visible = false;
                    // Li6 and Li7 are set in both inner branches so that exactly one of the two
                    // sections is shown for either role.
                    if (Session["userrole"].ToString() == "Water Logging Area Master")
                    {
                        Li6.Visible = true; Li7.Visible = false;
                    }
                    if (Session["userrole"].ToString() == "Dilapidated Building and Structure Master")
                    {
                        Li6.Visible = false; Li7.Visible = true;
                    }
                }
                else
                {
                    // Every role that is not one of the two masters sees Li7 but never Li6. The
                    // Water Logging Area Master section is reachable only by its own role.
                    Li5.Visible = true; Li4.Visible = true;
                    Li6.Visible = false; Li7.Visible = true;
                    Li1.Visible = true; 
                    // "Drain Master" is the only role here that loses the Canal Cleaning Details
                    // section; every other role keeps it.
                    Li2.Visible = true;if (Session["userrole"].ToString() == "Drain Master"){Li3.Visible = false;}else{Li3.Visible = true;}
                }
            }
               // This second check runs after the section toggles and only narrows the links
               // inside sections that are already visible. The cast returns null for a missing key
               // and matches neither role. A non-string value would throw InvalidCastException.
               if ((string)(Session["userrole"]) == "Drain Cleaning Details")
            {
                // "Drain Cleaning Details" falls into the else branch above, so every section
                // except Li6 is visible. Here it loses the drain-master, canal-master and
                // canal-cleaning links, keeping the drain cleaning entry and report (A5, A7).
                // Inventory and major-issue links (A9 to A15) stay.
                A1.Visible = false; A167.Visible = false; A14.Visible = false; A16.Visible = false;
                A4.Visible = false; A2.Visible = false; A3.Visible = false; A6.Visible = false; A8.Visible = false;
            }
            else if ((string)(Session["userrole"]) == "Canal Cleaning Details")
            {
                // This mirrors the drain-cleaning case. A6 and A8, the canal cleaning entry and
                // report, stay, while the drain cleaning links A5 and A7 are hidden instead. The
                // Drain Master and Canal Master headers still render with their links hidden.
                A1.Visible = false; A167.Visible = false; A14.Visible = false; A16.Visible = false;
                A4.Visible = false; A2.Visible = false; A3.Visible = false; A5.Visible = false; A7.Visible = false;
            }
        }

        /// <summary>
        /// Logout: ends the session and returns to the sign-in page.
        /// </summary>
        protected void linkLogout_Click(object sender, EventArgs e)
        {
            Session.Abandon();
            Response.Redirect("frmLogin.aspx");
        }
    }
}
