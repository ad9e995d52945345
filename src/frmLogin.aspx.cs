namespace drainscanals
{
    using System;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data.Odbc;

    public partial class frmLogin : System.Web.UI.Page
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
        protected global::System.Web.UI.WebControls.TextBox txtUserId;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnLogin;
        /// <summary>
        /// Control declaration.
        /// </summary>
        /// <remarks>
        /// This field is auto-generated and can be moved out of the code behind into the partial class as well.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblMsg;
        /// <summary>
        /// The login step: looks up the users row with that user id and password, stores the four
        /// session keys that default.aspx reads, exactly as stored, and opens the home page.
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            using (OdbcConnection con = new OdbcConnection(WebConfigurationManager.ConnectionStrings["drainscanals"].ConnectionString))
            {
                OdbcCommand cmd = new OdbcCommand("select userid, username, userrole, changepwd from users where userid = ? and password = ?", con);
                cmd.Parameters.AddWithValue("userid", txtUserId.Text);
                cmd.Parameters.AddWithValue("password", txtPassword.Text);
                con.Open();
                OdbcDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Session["userid"] = dr["userid"].ToString();
                    Session["username"] = dr["username"].ToString();
                    Session["userrole"] = dr["userrole"].ToString();
                    Session["changepwd"] = dr["changepwd"].ToString();
                    Response.Redirect("default.aspx");
                }
                else
                {
                    lblMsg.Text = "Invalid User ID or Password";
                }
            }
        }
    }
}
