using System;
using System.Windows.Forms;

namespace LanviTix
{
    /// <summary>
    /// Turns emoticons into img tags that point at Resource/Emoticons. The chat and the forum share it.
    /// </summary>
    public class Emot
    {
        /// <summary>
        /// Takes HTML, not escaped text: "&lt;lol&gt;" is matched with its angle brackets. Matching
        /// is ordinal and case-sensitive, so ":p" and ":d" stay as they are. A null Org throws
        /// NullReferenceException at the first Replace.
        /// </summary>
        public String Emotize(String Org)
        {
            // Each variant is replaced separately. ":)" does not match inside ":-)", so the order
            // of the pairs does not matter.
            Org = Org.Replace(":)", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-smile.png' alt='emotka' />");
            Org = Org.Replace(":-)", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-smile.png' alt='emotka' />");
            Org = Org.Replace(":(", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-sad.png' alt='emotka' />");
            Org = Org.Replace(":-(", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-sad.png' alt='emotka' />");
            Org = Org.Replace(":D", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-laugh.png' alt='emotka' />");
            Org = Org.Replace(":-D", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-laugh.png' alt='emotka' />");
            Org = Org.Replace("<lol>", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-laugh.png' alt='emotka' />");
            Org = Org.Replace(":*", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-kiss.png' alt='emotka' />");
            Org = Org.Replace(":-*", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-kiss.png' alt='emotka' />");
            Org = Org.Replace(";(", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-crying.png' alt='emotka' />");
            Org = Org.Replace(";-(", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-crying.png' alt='emotka' />");
            Org = Org.Replace(":P", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-tongue.png' alt='emotka' />");
            Org = Org.Replace(":-P", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-tongue.png' alt='emotka' />");
            Org = Org.Replace(";)", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-blink.png' alt='emotka' />");
            Org = Org.Replace(";-)", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-blink.png' alt='emotka' />");
            Org = Org.Replace(":|", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-hmm.png' alt='emotka' />");
            Org = Org.Replace(":-|", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-hmm.png' alt='emotka' />");
            Org = Org.Replace(":/ ", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-undecided.png' alt='emotka' /> ");
            Org = Org.Replace(":-/", "<img src='file://" + Application.StartupPath + "/Resource/Emoticons/face-undecided.png' alt='emotka' />");

            return Org;
        }
    }
}
