/*
 * Holds one mail template, made of a title, a subject and a plain-text and an HTML body, and
 * raises PropertyChanged from every property setter so bound views can follow edits. Templates are
 * read through PrefsHelper from a file path or a stream, and AfterLoad then decodes line breaks in
 * both bodies. Save encodes them with BeforeSave, writes the file, then decodes again, so the
 * in-memory object keeps its decoded form. ApplyTo copies the subject and bodies into a MailModel
 * after substituting tag values through RegexHelper.
 */
using LORRORO.Helpers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace LORRORO.Mail
{
    public class MailTemplate : INotifyPropertyChanged
    {
        /// <summary>
        /// XmlIgnore keeps the source path out of the serialized file. Only the Load overloads set
        /// it: to the path given, or to an empty string for a stream.
        /// </summary>
        [XmlIgnore]
        public string LoadedFrom_FileName { get { return _loaded_from_file; } }
        private string _loaded_from_file;

        public string Title
        {
            get
            {
                // A blank title falls back to the file-name part of the load path, so a template
                // loaded from C:\t\invoice.xml reports "invoice.xml". If there is no path either,
                // it falls back to a fixed placeholder text.
                if (string.IsNullOrWhiteSpace(_title))
                {
                    if (!string.IsNullOrWhiteSpace(LoadedFrom_FileName))
                        return System.IO.Path.GetFileName(LoadedFrom_FileName);
                    else return "<Namnlöst>";
                }
                else return _title;
            }
            set
            {

                // Unlike the setters in SMTPSettings, these raise PropertyChanged even when the
                // new value equals the old one.
                this._title = value;
                FirePropertyChanged();
            }
        }
        private string _title = string.Empty;

        public string Subject
        {
            get { return _subject; }
            set
            {
                this._subject = value;
                FirePropertyChanged();
            }
        }
        private string _subject = string.Empty;

        public string BodyPlainText
        {
            get { return _bodyplain; }
            set
            {
                this._bodyplain = value;
                FirePropertyChanged();
            }
        }
        private string _bodyplain = string.Empty;

        public string BodyHtml
        {
            get { return _bodyhtml; }
            set
            {
                this._bodyhtml = value;
                FirePropertyChanged();
            }
        }

        private string _bodyhtml = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;




        public void AfterLoad()
        {
            // Assigning through the properties rather than the fields raises PropertyChanged for
            // both bodies.
            this.BodyPlainText = BodyPlainText.DecodeLineBreaks();
            this.BodyHtml = BodyHtml.DecodeLineBreaks();
        }
        public void BeforeSave()
        {
            this.BodyPlainText = BodyPlainText.EncodeLineBreaks();
            this.BodyHtml = BodyHtml.EncodeLineBreaks();
        }

        public static MailTemplate Load(string fileName)
        {
            MailTemplate t = PrefsHelper.Load<MailTemplate>(fileName);
            // The path is set before AfterLoad, so Title's fallback can use it as soon as the
            // object is returned.
            t._loaded_from_file = fileName;

            t.AfterLoad();
            return t;
        }
        public static MailTemplate Load(System.IO.Stream theStream)
        {
            MailTemplate t = PrefsHelper.Load<MailTemplate>(theStream);
            t._loaded_from_file = string.Empty;


            t.AfterLoad();
            return t;
        }
        public void Save(string fileName)
        {
            // The order matters: encode, write, then decode again. Without the final AfterLoad,
            // the bodies would stay in encoded form on the live object after saving.
            this.BeforeSave();

            PrefsHelper.Save(this, fileName);

            this.AfterLoad();
        }


        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so setters can call this
        /// without arguments.
        /// </summary>
        protected void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Applicerar denna mailtemplate på ett missivobjekt
        /// </summary>
        /// <param name="mail"></param>
        /// <param name="tags">samling parameter som ska ÅTERSATTAS med värde. Ex letar upp alla förekommelser av <code>[ett_betalt]</code> 
        /// och ersättar med värdet som den övergivna collectionen håller under nyckeln "ett_betalt".</param>
        public void ApplyTo(MailModel mail, Dictionary<string, string> tags)
        {
            // Each part is copied only when the template's value is non-blank. A blank subject or
            // body therefore leaves the value already on the MailModel unchanged.
            if (!string.IsNullOrWhiteSpace(this.Subject))
            {
                mail.Subject = RegexHelper.ReplaceParams(this.Subject, tags);
            }
            //plaintext kropp
            if (!string.IsNullOrWhiteSpace(this.BodyPlainText))
            {
                mail.Body_PlainText = RegexHelper.ReplaceParams(this.BodyPlainText, tags);
            }

            //html kropp
            if (!string.IsNullOrWhiteSpace(this.BodyHtml))
            {
                mail.Body_Html = RegexHelper.ReplaceParams(this.BodyHtml, tags);
            }
        }
    }
}
