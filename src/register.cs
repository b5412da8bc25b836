/*
 * Derives a registration code from a machine-code string: Asc turns each of the first five
 * characters into its ASCII value, each value is offset and all are multiplied by a fixed
 * constant, and the product's decimal text is returned.
 */
using System;
using System.Text;
using System.Windows.Forms ;
using System.Management;    //你需要添加System.Management;
using System.Xml;
namespace elmenex
{
    public class register
    {
        /// <summary>
        /// jqm needs at least five characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public  string registerok(string jqm)
        {
            XmlDocument document = new XmlDocument();
            document.Load(@"setting.xml");
            XmlNode setNode;
            try { setNode = document.SelectSingleNode("Setting//zcm//Set"); }
            catch (Exception)
            {
                MessageBox.Show("setting.xml文件格式不正确！");
                Application.Exit();
            }

            // Only characters 0 to 4 count; a6 reads the fifth character again.
            int a1= Asc(jqm.Substring(0, 1));
            int a2= Asc(jqm.Substring(1, 1));
            int a3= Asc(jqm.Substring(2, 1));
            int a4= Asc(jqm.Substring(3, 1));
            int a5= Asc(jqm.Substring(4, 1));
            int a6 = Asc(jqm.Substring(4, 1));
            int zj_zj;
            {
                int ja = (a1 + 1);
                int jb = (a2 + 9);
                int jc = (a3 + 7);
                int jd = (a4 + 3);
                int je = (a5 + 3);
                int jq = (a6 + 3);
                // This is int multiplication, so in the default unchecked context the product
                // wraps and the returned text can be negative.
                zj_zj = (ja*jb*jc*jd*je*jq* 19730330);
            }
            return zj_zj.ToString ();
        }

        /// <summary>
        /// Returns the byte of a one-character string, so "A" gives 65; non-ASCII characters encode
        /// as '?' (63).
        /// </summary>
        public static int  Asc(string  character)
        {
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                int intAsciiCode = asciiEncoding.GetBytes(character)[0];
                return (intAsciiCode);
            }
            else
            {
                throw new System.Exception("字符不合法！");
            }
        }

    }
}
