using System;
using System.Data;

using a;

namespace Jaltavo.Web.Admin.Aspx
{
    public partial class StyleAdd : Jaltavo.Config.SysPage
    {
        Jaltavo.BLL.Jaltavo_Style JaltavoStyle;
        Jaltavo.BLL.Jaltavo_Cache JaltavoCache;
        Jaltavo.Template.TemplateManager templateManager;
        int su_sId = 0;
        private string confPath = "../../Config/Global.config";     // config path

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Buffer = true;
            Response.ExpiresAbsolute = System.DateTime.Now.AddSeconds(-1);
            Response.Expires = 0;
            Response.CacheControl = c.AGDVJ9aDLi("bgBvAC0AYwBhAGMAaABlAA==");
            Response.AddHeader(c.AGDVJ9aDLi("UAByAGEAZwBtAGEA"), c.AGDVJ9aDLi("TgBvAC0AQwBhAGMAaABlAA=="));

            //---Process request not is postback
            if (IsPostBack)
            {
                return;
            }

            if (Request.QueryString[c.AGDVJ9aDLi("dQBfAHMASQBkAA==")] != null)
            {
                su_sId = Jaltavo.Command.Utils.toInt(Jaltavo.Command.Utils.getRequestValue(c.AGDVJ9aDLi("dQBfAHMASQBkAA==")));
                Button1.Text = c.AGDVJ9aDLi("7k85ZQ==");
                getStyleById(su_sId);
            }
        }

        private void getStyleById(int id)
        {
            if (JaltavoStyle == null)
                JaltavoStyle = new Jaltavo.BLL.Jaltavo_Style();
            DataTable dt = JaltavoStyle.getStyleById(id);   // Get style by id
            foreach (DataRow dRow in dt.Rows)
            {
                bgName.Value = dRow[c.AGDVJ9aDLi("cwBOAGEAbQBlAA==")].ToString();
                bgStyle.Value = dRow[c.AGDVJ9aDLi("cwBTAHQAeQBsAGUA")].ToString();
                bgIsUse.Checked = dRow[c.AGDVJ9aDLi("cwBJAFUAcwBlAA==")].ToString().Equals(c.AGDVJ9aDLi("MAA=")) ? false : true;
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            //---Get value from Form instead post value
            string s_Name = Jaltavo.Command.Utils.protectString(bgName.Value);
            string s_Style = Jaltavo.Command.Utils.protectString(bgStyle.Value);
            int i_IsUse = bgIsUse.Checked ? 1 : 0;
            bool b_IsCreate = bgIsCreate.Checked;

            //---Check value is null or empty
            if (string.IsNullOrEmpty(s_Name) || string.IsNullOrEmpty(s_Style))
                return;

            int result = 0;

            Button1.Enabled = false;

            if (JaltavoStyle == null)
                JaltavoStyle = new Jaltavo.BLL.Jaltavo_Style();

            if (Button1.Text.ToString().Equals(c.AGDVJ9aDLi("7k85ZQ==")))       //--- Edit
            {
                //---Get ID
                if (Request.QueryString[c.AGDVJ9aDLi("dQBfAHMASQBkAA==")] != null)
                {
                    su_sId = Jaltavo.Command.Utils.toInt(Jaltavo.Command.Utils.getRequestValue(c.AGDVJ9aDLi("dQBfAHMASQBkAA==")));
                }

                result = JaltavoStyle.updateStyleById(su_sId, s_Name, s_Style, i_IsUse);
                if (result > 0)
                {
                    Button1.Enabled = true;

                    UpdateStyle(s_Style, i_IsUse, su_sId, b_IsCreate);       //--- Recreate file
                    ShowRegisterStartupScript(c.AGDVJ9aDLi("UwBoAG8AdwBNAHMAZwBJAG4AZgBvACgAJwBiAGcAUgBpAGcAaAB0AHMAJwAsACcAcABhAHMAcwAnACwAJwDuTzllEGKfUgH/JwAsACcAUwB0AHkAbABlAEEAZABkAC4AYQBzAHAAeAAnACkAOwA="));
                }
            }
            else        //--- Add
            {
                result = JaltavoStyle.addStyle(s_Name, s_Style, i_IsUse);
                if (result > 0)
                {
                    Button1.Enabled = true;

                    UpdateStyle(s_Style, i_IsUse, su_sId, b_IsCreate);       //--- Recreate file
                    ShowRegisterStartupScript(c.AGDVJ9aDLi("UwBoAG8AdwBNAHMAZwBJAG4AZgBvACgAJwBiAGcAUgBpAGcAaAB0AHMAJwAsACcAcABhAHMAcwAnACwAJwCeWKBSEGKfUgH/JwAsACcAUwB0AHkAbABlAEEAZABkAC4AYQBzAHAAeAAnACkAOwA="));
                }
            }

            Button1.Enabled = true;       //--- 保存未成功时也可重新提交
        }

        private void UpdateStyle(string style, int isUse, int id, bool isCreate)
        {
            if (!string.IsNullOrEmpty(style) && isCreate)
            {
                //----- Create File
                CreateFile(style, id);
            }

            if (!string.IsNullOrEmpty(style) && isUse == 1)
            {
                //----- Config Global
                Jaltavo.Command.ConfigHelp.UpdateConfig(Server.MapPath(confPath), c.AGDVJ9aDLi("QwB1AHIAcgBlAG4AdABBAHAAcABTAHQAeQBsAGUA"), style);

                //----- Create Global.cache
                if (JaltavoCache == null)
                    JaltavoCache = new Jaltavo.BLL.Jaltavo_Cache();

                JaltavoCache.UpdateCacheByGlobal();
            }
        }

        private void CreateFile(string styleName, int id)
        {
            if (templateManager == null)
                templateManager = new Jaltavo.Template.TemplateManager();

            templateManager.BuildTemplate(styleName, styleName);
        }
    }
}
