using System;
using System.Xml;
using System.Xml.XPath;

namespace AirlineReservationSystem.Configuration {
    /// <summary>
    /// All members are static; the constructor holds no state, and each call reloads the file, so
    /// reads always see the latest save.
    /// </summary>
    public class ConfigManager {

        #region Constructors

        /// <summary>
        /// Configuration class used to get and set config values.
        /// Current values are stored in an xml file Called ARSConfig.xml.
        /// </summary>
        public ConfigManager() {
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Gets the current configuration setting with the provided name.
        /// Throws an exception if no such setting or value exists.
        /// </summary>
        /// <param name="configSettingName">Name of the config setting to get.</param>
        /// <returns>string</returns>
        /// <exception>FileNotFound, XmlException, Exception</exception>
        public static string GetConfigVal(string configSettingName) {
            XmlDocument doc = new XmlDocument();
            // The relative path resolves against the process's current working directory, not
            // necessarily the executable's folder; a missing file throws before any lookup.
            doc.Load("ARSConfig.xml");
            // Getting any setting named like the provided name
            XmlNode setting = null;
            // The query matches a Main section at any depth, and only the first matching setting
            // in document order is used, so duplicate names after it are ignored.
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("//section[@name='Main']/setting")) {
                XmlAttribute nameAttrib = node.Attributes["name"];
                // A null name is compared as an empty string, so it only matches a setting whose
                // name attribute is empty; comparison is case-sensitive.
                if (nameAttrib != null && nameAttrib.Value == (configSettingName ?? "")) {
                    setting = node;
                    break;
                }
            }
            if (setting != null) {
                // Getting a value with this configSettingName
                XmlAttribute attrib = setting.Attributes["value"];
                if (attrib != null) {
                    return attrib.Value;
                } else {
                    throw new Exception(String.Format("No such value in config file: '{0}'!  Check ARSConfig.xml and rebuild solution to push changes to app's bin directory.", configSettingName));
                }

            } else {
                throw new Exception(String.Format("No such setting in config file: '{0}'!  Check ARSConfig.xml and rebuild solution to push changes to app's bin directory.", configSettingName));
            }
        }

        /// <summary>
        /// Sets the configuration setting with the provided name.
        /// Returns a boolean value indicating whether the save was successful or not.
        /// Throws an exception if no such setting or value exists.
        /// </summary>
        /// <param name="configSettingName">Config setting to set.</param>
        /// <param name="configSettingVal">Value to set the config setting to.</param>
        /// <returns>boolean</returns>
        /// <exception>XmlException, Exception</exception>
        public static bool SetConfigVal(string configSettingName, string configSettingVal) {
            XmlDocument doc = new XmlDocument();
            doc.Load("ARSConfig.xml");
            // Getting any setting named like the provided name
            XmlNode setting = null;
            // The same lookup as in GetConfigVal; the two must stay in step or a name readable by
            // one could be unwritable by the other.
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("//section[@name='Main']/setting")) {
                XmlAttribute nameAttrib = node.Attributes["name"];
                if (nameAttrib != null && nameAttrib.Value == (configSettingName ?? "")) {
                    setting = node;
                    break;
                }
            }
            if (setting != null) {
                // Getting a value with this configSettingName
                XmlAttribute attrib = setting.Attributes["value"];
                if (attrib != null) {
                    // Only the existing value attribute is changed; a setting without one throws
                    // below instead of gaining a new attribute.
                    setting.Attributes["value"].Value = configSettingVal;
                    Boolean writeSuccess = true;
                    // Writing doc to file
                    try {
                        // Any save failure, such as a read-only file or a denied write, is
                        // reported as false rather than thrown, and the in-memory change is
                        // discarded.
                        doc.Save("ARSConfig.xml");
                    } catch (Exception) {
                        writeSuccess = false;
                    }

                    return writeSuccess;
                } else {
                    throw new Exception(String.Format("No such value in config file: '{0}'!  Check ARSConfig.xml and rebuild solution to push changes to app's bin directory.", configSettingName));
                }
            } else {
                throw new Exception(String.Format("No such setting in config file: '{0}'!  Check ARSConfig.xml and rebuild solution to push changes to app's bin directory.", configSettingName));
            }
        }

        #endregion
    }
}
