/*
 * Downloads the body of a URL as a string in the given encoding and returns null if the request
 * fails.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Web;

namespace SolutionPlatform.Web
{
    public class WebContent :IDisposable
    {
        public void Dispose()
        {            
            // Only forces a garbage collection; the class holds no resources of its own to
            // release.
            GC.Collect();        
        }
        public string GetGeneralContent(string strUrl, System.Text.Encoding encoding)
        {
            string strContent = null;
            try
            {
                // WebRequest.Create picks a request type from the URL scheme; an unsupported
                // scheme throws and ends in the null return.
                System.Net.WebRequest reqFP = System.Net.WebRequest.Create(strUrl);
                using (System.Net.WebResponse rspFP = reqFP.GetResponse())
                {
                    StreamReader srLoader = new StreamReader(rspFP.GetResponseStream(), encoding);
                    strContent = srLoader.ReadToEnd();
                    srLoader.Close();
                    srLoader.Dispose();
                    rspFP.Close();
                }
            }
            catch
            {//抓取失败则略过
            }
            // Still null if any step above threw, since the catch leaves strContent unchanged.
            return strContent;
        }
    }
}
