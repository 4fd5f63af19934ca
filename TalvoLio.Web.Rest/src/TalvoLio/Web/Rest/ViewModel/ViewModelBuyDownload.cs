/*
 * Holds a download purchase's record id, content id, Msisdn and handset id as plain get/set
 * properties over backing fields, with no validation, so the ints default to 0 and Msisdn to null.
 */
namespace TalvoLio.Web.Rest.ViewModel
{
    public class ViewModelBuyDownload
    {
        #region Private members

        private int _id;
        private int _contentID;
        private string _msisdn;
        private int _handsetID;

        #endregion

        #region Properties

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public int ContentID
        {
            get { return _contentID; }
            set { _contentID = value; }
        }

        public string Msisdn
        {
            get { return _msisdn; }
            set { _msisdn = value; }
        }

        public int HandsetID
        {
            get { return _handsetID; }
            set { _handsetID = value; }
        }

        #endregion
    }
}
