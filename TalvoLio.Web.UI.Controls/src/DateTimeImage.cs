/*
 * Image control whose ImageUrl is built by putting the current time, formatted with DateFormat,
 * into the {0} placeholder of PathFormat. Setting either property rebuilds the URL, so the time
 * used is the time of the last assignment.
 */
using System;
using System.Web.UI.WebControls;

namespace TalvoLio.Web.UI.Controls {
    public class DateTimeImage: Image {
        private string pathFormat = string.Empty;
        private string dateFormat = string.Empty;

        public string PathFormat {
            get { return pathFormat; }
            set {
                pathFormat = value;
                SetImageUrl();
            }
        }

        public string DateFormat {
            get { return dateFormat; }
            set {
                dateFormat = value;
                SetImageUrl();
            }
        }

        private void SetImageUrl() {
            // If either format is blank, ImageUrl is empty. For example, PathFormat "img/{0}.png"
            // with DateFormat "HH" at 14:30 gives "img/14.png".
            ImageUrl = (string.IsNullOrWhiteSpace(pathFormat) || string.IsNullOrWhiteSpace(dateFormat)) ? string.Empty : string.Format(PathFormat, DateTime.Now.ToString(dateFormat));
        }
    }
}
