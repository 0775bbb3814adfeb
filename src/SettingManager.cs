/*
 * Keeps the typing game's settings as strings, loaded from TypingSettings.xml in the working
 * directory and written back there. The constructor reads the file once and takes the Text,
 * Password, Type and Visible attributes from the TypingText, Authentication, Guide and Keyboard
 * elements. If the file is missing, it fills in defaults and writes a new file with those four
 * elements. Callers read and change the values through the properties and get/set methods, which
 * turn the stored strings into bool and GuideType values. Changes reach the file only when
 * SaveSettings is called.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace Gallator
{
    /// <summary>
    /// This class handles setting data of typing game.
    /// </summary>
    public class SettingManager
    {
        // If you want to disable boot password, which has perpetually been valid 'typing',
        // make this variable to NULL.
        // If you want to enable it again, fill this variable with valid password.
        private const string rightPassword = "typing";
        private const string userUrl = @"http://www.typing-vendor.example/typing/user.html";

        // Elements
        private XmlTextReader xmlTextReader;
        private XmlTextWriter xmlTextWriter;

        // Data
        private string typingText;
        /// <summary>
        /// Holds the password read from the Authentication element; it stays null when that element
        /// or attribute is absent, and on the defaults path, where it is never assigned.
        /// </summary>
        private string bootPassword;
        private string currentElement;
        /// <summary>
        /// Holds the text form of a GuideType, so the file stores names such as Average rather than
        /// numbers; GetGuideType and SetGuideType convert in each direction.
        /// </summary>
        private string guideType;
        /// <summary>
        /// Holds the literal text True or False; any other value, null included, reads as false
        /// through KeyboardVisible.
        /// </summary>
        private string keyboardVisible;

        // Dialog scoring used member.
        private FormUser formUser;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public SettingManager()
        {
            // Loading happens here, so a new instance already reflects the file, or the defaults
            // if the file was missing.
            this.InitSettingManager();
        }
        
        /// <summary>
        /// Init settings.
        /// </summary>
        private void InitSettingManager()
        {
            // A missing file raises FileNotFoundException on the first Read and goes to the
            // defaults branch; any other error, such as malformed XML, propagates after the
            // finally and keeps whatever fields were already set.
            try
            {
                // The path is relative, so it resolves against the process's current directory,
                // the same one used to build the default text path below.
                this.xmlTextReader = new XmlTextReader("TypingSettings.xml");
                // A null resolver keeps the reader from fetching external DTDs or entities while
                // parsing.
                this.xmlTextReader.XmlResolver = null;

                // Reads the whole document in one pass; elements are matched by name at any depth,
                // and if an element appears twice, the later one's attribute overwrites the
                // earlier value.
                while (this.xmlTextReader.Read())
                {
                    switch (this.xmlTextReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            this.currentElement = this.xmlTextReader.Name;

                            if (this.xmlTextReader.Name == "TypingText")
                            {
                                // MoveToFirstAttribute returns false for an element with no
                                // attributes, which skips the loop; otherwise the do-while visits
                                // every attribute, so the wanted one may sit in any position.
                                if (this.xmlTextReader.MoveToFirstAttribute())
                                {
                                    do
                                    {
                                        if (this.xmlTextReader.Name == "Text")
                                        {
                                            this.typingText = String.Copy(
                                                this.xmlTextReader.Value);
                                        }
                                    } while (this.xmlTextReader.MoveToNextAttribute());
                                }
                            }
                            else if (this.xmlTextReader.Name == "Authentication")
                            {
                                if (this.xmlTextReader.MoveToFirstAttribute())
                                {
                                    do
                                    {
                                        if (this.xmlTextReader.Name == "Password")
                                        {
                                            this.bootPassword = String.Copy(
                                                this.xmlTextReader.Value);
                                        }
                                    } while (this.xmlTextReader.MoveToNextAttribute());
                                }
                            }
                            else if (this.xmlTextReader.Name == "Guide")
                            {
                                if (this.xmlTextReader.MoveToFirstAttribute())
                                {
                                    do
                                    {
                                        if (this.xmlTextReader.Name == "Type")
                                        {
                                            this.guideType = String.Copy(
                                                this.xmlTextReader.Value);
                                        }
                                    } while (this.xmlTextReader.MoveToNextAttribute());
                                }
                            }
                            else if (this.xmlTextReader.Name == "Keyboard")
                            {
                                if (this.xmlTextReader.MoveToFirstAttribute())
                                {
                                    do
                                    {
                                        if (this.xmlTextReader.Name == "Visible")
                                        {
                                            this.keyboardVisible = String.Copy(
                                                this.xmlTextReader.Value);
                                        }
                                    } while (this.xmlTextReader.MoveToNextAttribute());
                                }
                            }
                            break;

                        // These node types carry nothing the settings need and are ignored; values
                        // come only from attributes.
                        case XmlNodeType.Attribute:
                            break;

                        case XmlNodeType.Text:
                            break;

                        case XmlNodeType.EndElement:
                            break;
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // Set as default settings.
                this.typingText = System.IO.Directory.GetCurrentDirectory() +
                    @"\Texts\01_Short\Text_HomePosition.txt";
                // Average and True are written to the new file and later come back as
                // GuideType.Average and a visible keyboard.
                this.guideType = "Average";
                this.keyboardVisible = "True";

                // The file is created or truncated here in the working directory, and the default
                // settings are written into it at once.
                xmlTextWriter = new XmlTextWriter("TypingSettings.xml", null);
                
                xmlTextWriter.Formatting = System.Xml.Formatting.Indented;

                xmlTextWriter.WriteStartDocument();

                xmlTextWriter.WriteStartElement("TypingSettings");
                //----------------------------------------------
                xmlTextWriter.WriteStartElement("TypingText");

                xmlTextWriter.WriteAttributeString("Text", this.typingText);

                xmlTextWriter.WriteEndElement();   // TypingText
                //----------------------------------------------
                xmlTextWriter.WriteStartElement("Authentication");

                // An empty password goes to the file, but bootPassword itself stays null, so
                // CheckBootPassword returns false both now and after the file is reloaded.
                xmlTextWriter.WriteAttributeString("Password", "");

                xmlTextWriter.WriteEndElement();    // Authentication
                //----------------------------------------------
                xmlTextWriter.WriteStartElement("Guide");

                xmlTextWriter.WriteAttributeString("Type", this.guideType);

                xmlTextWriter.WriteEndElement();
                //----------------------------------------------
                xmlTextWriter.WriteStartElement("Keyboard");

                xmlTextWriter.WriteAttributeString("Visible", this.keyboardVisible);

                xmlTextWriter.WriteEndElement();

                // Closes the root TypingSettings element, giving the four-element layout the
                // reader above expects.
                xmlTextWriter.WriteEndElement();    // TypingSettings

                xmlTextWriter.WriteEndDocument();

                xmlTextWriter.Close();
            }
            finally
            {
                // Close is reached after a read error too; it releases the file before any
                // later save reopens it for writing.
                this.xmlTextReader.Close();
            }
        }

        /// <summary>
        /// Save settings.
        /// </summary>
        public void SaveSettings()
        {
            // Create XML file.
            XmlTextWriter xmlTextWriter = new XmlTextWriter("TypingSettings.xml", null);

            // Indented output puts one element per line; the reader passes over the whitespace
            // nodes because no case matches them.
            xmlTextWriter.Formatting = System.Xml.Formatting.Indented;

            // The whole file is rewritten from the current fields, in the same element order as
            // the defaults branch, so the next constructor reads back exactly these values.
            xmlTextWriter.WriteStartDocument();

            xmlTextWriter.WriteStartElement("TypingSettings");
            //----------------------------------------------
            xmlTextWriter.WriteStartElement("TypingText");

            xmlTextWriter.WriteAttributeString("Text", this.typingText);

            xmlTextWriter.WriteEndElement();   // TypingText
            //----------------------------------------------
            xmlTextWriter.WriteStartElement("Authentication");

            // Writes whatever was read from the file or stored by SetBootPassword.
            xmlTextWriter.WriteAttributeString("Password", this.bootPassword);

            xmlTextWriter.WriteEndElement();    // Authentication
            //----------------------------------------------
            xmlTextWriter.WriteStartElement("Guide");

            xmlTextWriter.WriteAttributeString("Type", this.guideType);

            xmlTextWriter.WriteEndElement();
            //----------------------------------------------
            xmlTextWriter.WriteStartElement("Keyboard");

            xmlTextWriter.WriteAttributeString("Visible", this.keyboardVisible);

            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteEndElement();    // TypingSettings

            xmlTextWriter.WriteEndDocument();

            // Close flushes the writer and releases the file, so the content is complete on disk
            // before the next load.
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Getter/Setter
        /// </summary>
        public string TypingText
        {
            get { return this.typingText; }
            // String.Copy throws ArgumentNullException on null, so this property cannot be set to
            // null.
            set { this.typingText = String.Copy(value); }
        }

        /// <summary>
        /// Getter/Setter
        /// </summary>
        public bool KeyboardVisible
        {
            get
            {
                // The comparison is exact and case-sensitive: True gives true, while true or TRUE
                // give false.
                if (this.keyboardVisible == "True")
                    return true;
                else
                    return false;
            }

            set
            {
                // Only the exact strings True and False are written, matching what the getter
                // checks.
                if (value == true)
                {
                    this.keyboardVisible = "True";
                }
                else
                {
                    this.keyboardVisible = "False";
                }
            }
        }

        /// <summary>
        /// Check valid of boot password.
        /// </summary>
        /// <returns></returns>
        public bool CheckBootPassword()
        {
            // Compares against the fixed constant. A null field (defaults path) or an empty one
            // (Password="" in the file) both give false; only the value typing gives true.
            if (rightPassword == this.bootPassword)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Set boot password for next loading.
        /// </summary>
        /// <param name="password"></param>
        public void SetBootPassword(string password)
        {
            // Only the in-memory value changes; it reaches the file at the next SaveSettings and
            // is checked at the load after that.
            this.bootPassword = String.Copy(password);
        }

        /// <summary>
        /// Get guide type.
        /// </summary>
        /// <returns></returns>
        public GuideType GetGuideType()
        {
            GuideType gt;

            // Matching is case-sensitive, so average, or a missing Guide element that leaves the
            // field null, both map to GuideType.Unknown.
            if (this.guideType == "Best")
                gt = GuideType.Best;
            else if (this.guideType == "Average")
                gt = GuideType.Average;
            else if (this.guideType == "Previous")
                gt = GuideType.Previous;
            else if (this.guideType == "None")
                gt = GuideType.None;
            else
                gt = GuideType.Unknown;

            return gt;
        }

        /// <summary>
        /// Set guide type as setter.
        /// </summary>
        /// <param name="type"></param>
        public void SetGuideType(GuideType type)
        {
            switch (type)
            {
                case GuideType.Best:
                    this.guideType = "Best";
                    break;
                case GuideType.Average:
                    this.guideType = "Average";
                    break;
                case GuideType.Previous:
                    this.guideType = "Previous";
                    break;
                case GuideType.None:
                    this.guideType = "None";
                    break;
                // Unknown and any undeclared enum value are stored as Unknown, which GetGuideType
                // maps back to GuideType.Unknown.
                case GuideType.Unknown:
                default:
                    this.guideType = "Unknown";
                    break;
            }
        }

    }	// SettingManager
}	// Gallator
