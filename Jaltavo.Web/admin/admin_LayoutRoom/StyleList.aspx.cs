using System;
using System.Data;
using System.Text;

using a;

namespace Jaltavo.Web.Admin.Aspx
{
    public partial class StyleList : Jaltavo.Config.SysPage
    {
        Jaltavo.BLL.Jaltavo_Style JaltavoStyle;
        protected string strText = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            //---Process request not is postback
            if (IsPostBack)
            {
                return;
            }

            //---Delete A Style
            if (Request.QueryString[c.AGDVJ9aDLi("ZABfAHMASQBkAA==")] != null)
            {
                int sId = Jaltavo.Command.Utils.toInt(Jaltavo.Command.Utils.getRequestValue(c.AGDVJ9aDLi("ZABfAHMASQBkAA==")));
                deleteStyle(sId);
            }

            //---Get all style
            getAllStyle("");
        }

        /// <summary>
        /// ---Delete Style By ID
        /// </summary>
        /// <param name="id">ID</param>
        private void deleteStyle(int id)
        {
            if (JaltavoStyle == null)
                JaltavoStyle = new Jaltavo.BLL.Jaltavo_Style();
            int result = JaltavoStyle.deleteStyleById(id);
            if (result > 0)
            {
                ShowRegisterStartupScript(c.AGDVJ9aDLi("UwBoAG8AdwBNAHMAZwBJAG4AZgBvADIAKAAnAGIAZwBSAGkAZwBoAHQAcwAnACwAJwBwAGEAcwBzACcALAAnACBSZJYQYp9SAf8nACkAOwA="));
            }
        }

        /// <summary>
        /// Get Style By All
        /// </summary>
        private void getAllStyle(string name)
        {
            if (JaltavoStyle == null)
                JaltavoStyle = new Jaltavo.BLL.Jaltavo_Style();
            DataTable dt = JaltavoStyle.getStyleByAll(name);

            if (dt == null || dt.Rows.Count <= 0)
            {
                // - - - - - -None Records - - - - - -
                strText = c.AGDVJ9aDLi("PAB0AHIAIABjAGwAYQBzAHMAPQAnAGIAbwBvAGsAbABpAHMAdABUAHIAJwA+AA==");
                strText += c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQAwADAAJQA7AGMAbwBsAG8AcgA6AHIAZQBkADsAJwAgAGMAbwBsAHMAcABhAG4APQAnADUAJwA+AJNeLU6hbAlnfmIwUu9TKHWEdlF/WWU3aA9fzpg8aDwALwB0AGQAPgAKAA==");
                strText += c.AGDVJ9aDLi("PAAvAHQAcgA+AA==");
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dRow in dt.Rows)
                {
                    sb.Append(c.AGDVJ9aDLi("PAB0AHIAIABvAG4AbQBvAHUAcwBlAG8AdgBlAHIAPQB0AGgAaQBzAC4AYwBsAGEAcwBzAE4AYQBtAGUAPQAnAGQAaQB2AGwAaQBzAHQAVAByAF8AbQBvAHUAcwBlAG8AdgBlAHIAJwAgAG8AbgBtAG8AdQBzAGUAbwB1AHQAPQB0AGgAaQBzAC4AYwBsAGEAcwBzAE4AYQBtAGUAPQAnAGQAaQB2AGwAaQBzAHQAVAByAF8AbQBvAHUAcwBlAG8AdQB0ACcAPgA="));
                    sb.Append(c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMgA1ACUAOwAnACAAYwBsAGEAcwBzAD0AJwBiAG8AbwBrAGwAaQBzAHQAVABkACcAPgA=")
                        + dRow[c.AGDVJ9aDLi("cwBOAGEAbQBlAA==")].ToString() + c.AGDVJ9aDLi("PAAvAHQAZAA+AAoA"));
                    sb.Append(c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMgA1ACUAOwAnACAAYwBsAGEAcwBzAD0AJwBiAG8AbwBrAGwAaQBzAHQAVABkACcAPgA=")
                        + dRow[c.AGDVJ9aDLi("cwBTAHQAeQBsAGUA")].ToString() + c.AGDVJ9aDLi("PAAvAHQAZAA+AAoA"));
                    sb.Append(c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBiAG8AbwBrAGwAaQBzAHQAVABkACcAPgA=")
                        + Jaltavo.Command.Utils.ConverStyleIsUse(dRow[c.AGDVJ9aDLi("cwBJAFUAcwBlAA==")].ToString()) + c.AGDVJ9aDLi("PAAvAHQAZAA+AAoA"));
                    sb.Append(c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMgAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBiAG8AbwBrAGwAaQBzAHQAVABkACcAPgA=")
                        + dRow[c.AGDVJ9aDLi("cwBEAGEAdABlAFQAaQBtAGUA")].ToString() + c.AGDVJ9aDLi("PAAvAHQAZAA+AAoA"));
                    sb.Append(c.AGDVJ9aDLi("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMgAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBiAG8AbwBrAGwAaQBzAHQAVABkACcAPgA="));
                    if (dRow[c.AGDVJ9aDLi("cwBJAFUAcwBlAA==")].ToString().Equals(c.AGDVJ9aDLi("MQA=")))
                    {
                        sb.Append(c.AGDVJ9aDLi("PABhACAAaAByAGUAZgA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAA6AHYAbwBpAGQAKAAwACkAOwAnACAAbwBuAGMAbABpAGMAawA9AFcAaQBuAE8AcABlAG4AVwBpAG4AZABvAHcAKAAnAC4ALgAvAC4ALgAvAEQAZQBmAGEAdQBsAHQALgBhAHMAcAB4ACcAKQAgAHQAaQB0AGwAZQA9ACcAuXD7UYSYyIkhan9nJwA+AISYyIk8AC8AYQA+AA=="));
                    }
                    else
                    {
                        sb.Append(c.AGDVJ9aDLi("PABhACAAaAByAGUAZgA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAA6AHYAbwBpAGQAKAAwACkAOwAnACAAbwBuAGMAbABpAGMAawA9AGEAbABlAHIAdABNAHMAZwAoACcAIWp/Z+pTCWeriC9UKHUOVE1i/YCEmMiJJwApACAAdABpAHQAbABlAD0AJwC5cPtRhJjIiSFqf2cnAD4AhJjIiTwALwBhAD4A"));
                    }

                    sb.Append(c.AGDVJ9aDLi("IAB8ACAAPABhACAAaAByAGUAZgA9ACcAUwB0AHkAbABlAEEAZABkAC4AYQBzAHAAeAA/AHUAXwBzAEkAZAA9AA==")
                        + dRow[c.AGDVJ9aDLi("cwBJAGQA")].ToString() + c.AGDVJ9aDLi("JwA+AO5POWU8AC8AYQA+AA=="));
                    if (dRow[c.AGDVJ9aDLi("cwBTAHQAeQBsAGUA")].ToString().Equals(c.AGDVJ9aDLi("RABlAGYAYQB1AGwAdAA=")))
                    {
                        sb.Append(c.AGDVJ9aDLi("IAB8ACAAPABhACAAaAByAGUAZgA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAA6AHYAbwBpAGQAKAAwACkAOwAnACAAbwBuAGMAbABpAGMAawA9AGEAbABlAHIAdABNAHMAZwAoACcA2J6kiyFqf2cNTv2Aq4ggUmSWJwApACAAdABpAHQAbABlAD0AJwC5cPtRIFJklmRrcGVuYycAPgAgUmSWPAAvAGEAPgA="));
                    }
                    else
                    {
                        sb.Append(c.AGDVJ9aDLi("IAB8ACAAPABhACAAaAByAGUAZgA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAA6AHYAbwBpAGQAKAAwACkAOwAnACAAbwBuAGMAbABpAGMAawA9AGQAZQBsAGUAdABlAEQAYQB0AGEAKAAnAFMAdAB5AGwAZQBMAGkAcwB0AC4AYQBzAHAAeAA/AGQAXwBzAEkAZAA9AA==")
                        + dRow[c.AGDVJ9aDLi("cwBJAGQA")].ToString() + c.AGDVJ9aDLi("JwApACAAdABpAHQAbABlAD0AJwC5cPtRIFJklmRrcGVuYycAPgAgUmSWPAAvAGEAPgA="));
                    }
                    sb.Append(c.AGDVJ9aDLi("PAAvAHQAZAA+ADwALwB0AHIAPgA="));
                }
                strText = sb.ToString();
            }

        }
    }
}
