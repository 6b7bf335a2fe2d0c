/*
 * Exposes settings stored in an XML file whose path comes from Properties.Settings.Default.konfig.
 * Every property getter loads and parses that file anew on each access, then reads the inner text
 * of the first matching node under an AppSettings element. Nothing is cached between calls, so
 * edits to the file are seen on the next read. Only Slot and ShowXML interpret the text; the other
 * properties return it unchanged.
 */
using System;

namespace cepiklib
{
    public static class Konfiguracja
    {
        /// <summary>
        /// Nazwa pliku logów
        /// </summary>
        public static string LogFile
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Errors from Load, such as a missing file or malformed XML, reach the caller from
                // every getter. The leading // in each XPath matches an AppSettings element at any
                // depth, and SelectSingleNode takes the first one in document order.
                doc.Load(Properties.Settings.Default.konfig);
                // InnerText joins the text of all descendant nodes and is not trimmed, so
                // whitespace around the value in the file is passed on to callers.
                return doc.SelectSingleNode(@"//AppSettings/LogFile").InnerText;
            }
        }

        /// <summary>
        /// slot z którego mają być pobierane certyfikaty
        /// </summary>
        public static string Slot
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);

                string slot;
                // An absent Slot node yields the string "-1" instead of an error. The node is
                // selected twice, once to test for it and once to read it.
                if (doc.SelectSingleNode(@"//AppSettings/Slot") == null)
                {
                    slot = "-1";
                }
                else
                {
                    slot = doc.SelectSingleNode(@"//AppSettings/Slot").InnerText;
                }

                return slot;
            }
        }

        /// <summary>
        /// czy pokazywać wysyłane żądania i odbierane odpowiedzi
        /// </summary>
        public static bool ShowXML
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                string ShowXML = doc.SelectSingleNode(@"//AppSettings/ShowXML").InnerText;

                // This is a case-sensitive substring test. For example, "True" or " True " gives
                // true, while "true" or "TRUE" gives false.
                if (!ShowXML.Contains("True"))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// PKCS#11 mechanizm szyfrujący
        /// </summary>
        public static string PKCS11Mod
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                return doc.SelectSingleNode(@"//AppSettings/PKCS11Mod").InnerText;
            }
        }

        /// <summary>
        /// URL majacy wskazywac na e-Usluge
        /// </summary>
        public static string URL
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                return doc.SelectSingleNode(@"//AppSettings/URL").InnerText;
            }
        }

        /// <summary>
        /// Oznaczenie typu używanego modułu kart - CSP - Microsoft Cryptographic Service Provider
        /// </summary>
        public static string Card
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                return doc.SelectSingleNode(@"//AppSettings/Card").InnerText;
            }
        }

        /// <summary>
        /// nazwa kontenera CSP
        /// </summary>
        public static string kontenerCSP
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                return doc.SelectSingleNode(@"//AppSettings/kontenerCSP").InnerText;
            }
        }

        /// <summary>
        /// PIN karty
        /// </summary>
        public static string CardPIN
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                // The PIN is returned exactly as stored in the configuration file, encrypted by Koder.
                return doc.SelectSingleNode(@"//AppSettings/CardPIN").InnerText;
            }
        }

        /// <summary>
        /// nazwa wybranego certyfikatu na karcie
        /// </summary>
        public static string clientCert
        {
            get
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(Properties.Settings.Default.konfig);
                return doc.SelectSingleNode(@"//AppSettings/clientCert").InnerText;
            }
        }
    }
}
