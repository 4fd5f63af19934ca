using System;

namespace TalvoLio.Service.Sms.Viettel
{
    public class MOParameters
    {
        public string ShortCode { get; set; }

        public string MoSeq { get; set; }

        public string CmdCode { get; set; }

        //Noi dung cu phap cua SMS. Gia tri nay bao gom toan bo noi dung cua MO. 
        //De lay noi dung do, can tach cu phap bang ky tu '&' de lay phan cuoi cung (msgbody)
        public string MsgBody { get; set; }

        public MOParameters()
        {
        }

        /// <summary>
        /// Fills the fields from decrypted "key=value&amp;..." text, comparing keys without regard
        /// to case. MoSeq stays "-1" and the other fields stay null when their keys are missing.
        /// Because each pair is split on '=', a value holding '=' is cut short, and a pair with no
        /// '=' throws.
        /// </summary>
        public MOParameters(string decrypedValue)
        {
            ShortCode = null;
            MoSeq = "-1";
            CmdCode = null;
            MsgBody = null;

            var inputArr = decrypedValue.Split('&');
            foreach (string item in inputArr)
            {
                string[] keyAndValue = item.Split('=');
                switch (keyAndValue[0].ToLower())
                {
                    case "shortcode":
                        ShortCode = keyAndValue[1];
                        break;
                    case "moseq":
                        MoSeq = keyAndValue[1];
                        break;
                    case "cmdcode":
                        CmdCode = keyAndValue[1];
                        break;
                    case "msgbody":
                        MsgBody = keyAndValue[1];
                        break;
                }
            }
        }
    }
}
