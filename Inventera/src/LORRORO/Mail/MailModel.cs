/*
 * Holds the parts of one mail message: sender, address lists, subject, HTML and plain-text bodies,
 * inline images and attachment paths. Each address list is stored as an array and also shown as a
 * comma-joined string whose setter splits back into that same array, so the two views always share
 * one state. The constructor creates the image and attachment lists, and their setters are
 * private, so callers add to them rather than replace them.
 */
using System;
using System.Collections.Generic;

namespace LORRORO.Mail
{
    /// <summary>
    /// Data transmission object for sending mail message.
    /// </summary>
    public class MailModel
    {
 
        public string Sender { get; set; }

        public string ReplyTo { get; set; }
 
        public string[] Recipients { get; set; }

        public string RecipientsCommaSeparated
        {
            get
            {
                if (this.Recipients == null)
                {
                    return string.Empty;
                }

                return string.Join(",", Recipients);
            }

            set
            {
                // Splitting on ',' keeps spaces and empty entries, so "a@x, b@x," gives "a@x", "
                // b@x" and "". A null value clears the list, which the getter then reads as an
                // empty string.
                this.Recipients = value?.Split(',');
            }
        }
 
        public string[] Cc { get; set; }

        public string CcCommaSeparated
        {
            get
            {
                if (this.Cc == null)
                {
                    return string.Empty;
                }

                return string.Join(",", Cc);
            }

            set
            {
                this.Cc = value?.Split(',');
            }
        }

        public string[] BCC { get; set; }

        public string BccCommaSeparated
        {
            get
            {
                if (this.BCC == null)
                {
                    return string.Empty;
                }

                return string.Join(",", BCC);
            }

            set
            {
                this.BCC = value?.Split(',');
            }
        }

        public string Subject { get; set; }

        public string Body_Html { get; set; }

        public string Body_PlainText { get; set; }

        /// <summary>
        /// Pairs of image content ids (Pair.Key) and the actual image file full path
        /// (Pair.Value)
        /// </summary>
        public List<KeyValuePair<string, string>> Images { get; private set; }
 
        /// <summary>
        /// A list of physical file paths which will be sent as attachments
        /// </summary>
        public List<string> Attachments { get; private set; }

        public MailModel()
        {
            this.Images = new List<KeyValuePair<string, string>>();
            this.Attachments = new List<string>();
        }

    }
}
