/*
 * Reads and writes typed settings in an in-memory FlashProKeys tree that is addressed by
 * backslash-separated, registry-style paths. Each read finds a key with FindKey, then a named
 * value through the FlashProValues indexer, and converts that value's string Data according to its
 * FieldType. A missing key or value gives null, false or a sentinel number rather than an
 * exception. Each write creates the key through CreateKey when it is absent, then either adds a
 * new FlashProValue or overwrites the Data of the existing one. Some methods take one path whose
 * last backslash separates the key path from the value name; others take the key path and the
 * value name separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dallatia.Electrical.Lighting.FlashPro.Configuration.Objects;
using System.IO;
using log4net;

namespace Dallatia.Electrical.Lighting.FlashPro.Configuration.Logic
{
    /// <summary>
    /// Holds no settings state of its own; every change lands in the FlashProKeys passed in, and
    /// nothing here persists that collection.
    /// </summary>
    public static class RegistryMethods
    {
        #region Data Members
        /// <summary>
        /// A single logger for the class, named after its declaring type and shared by every
        /// method. Each method logs start and end at Debug level, and the finally block logs the
        /// end on every exit, including returns and rethrows.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        /// <summary>
        /// Returns the raw Data of the named value, or null when the key path or the value is
        /// missing. Unlike ReadValue it ignores the value's Type, so a Boolean comes back as its
        /// stored text, such as "True".
        /// </summary>
        public static String ReadString(FlashProKeys aKeyCollection, String aPath, String aKey)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("ReadString for path={0} key={1}", aPath, aKey));
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key != null)
                {
                    log.Info(String.Format("ReadString path {0} found", aPath));
                    // A null result from the indexer is treated as "value not present"; the same
                    // check appears in every read and write below.
                    FlashProValue _value = _key.FlashProValues[aKey];
                    if (_value != null)
                    {
                        log.Info(String.Format("ReadString key {0} found = {1}", aKey, _value.Data));
                        return _value.Data;
                    }
                    else
                    {
                        log.Info(String.Format("ReadString key {0} not found", aKey));
                    }
                }
                else
                {
                    log.Info(String.Format("ReadString path {0} not found",aPath));
                }
                if (_key != null) _key = null;
                return null;
            }
            catch (Exception e)
            {
                // Logs the exception and rethrows it with a bare throw, which keeps the original
                // stack trace; every method in this class follows this pattern.
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Answers only whether the key path itself exists; the values under it are not consulted.
        /// </summary>
        public static bool KeyExists(FlashProKeys aKeyCollection, String aPath)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("KeyExists for {0}", aPath));
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key != null)
                {
                    log.Info("KeyExists return true");
                    return true;
                }
                log.Info("KeyExists return false");
                return false;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Takes a single path and treats the text after its last backslash as the value name.
        /// </summary>
        public static bool ValueExists(FlashProKeys aKeyCollection, String aPath)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("ValueExists for {0}", aPath));
                // For "Display\Colors\Red" the key is "Display\Colors" and the value is "Red".
                // With no backslash, LastIndexOf gives -1 and Substring(0, -1) throws
                // ArgumentOutOfRangeException, which is logged and rethrown. The write methods
                // that take a single path split it the same way.
                int _pos = aPath.LastIndexOf(@"\");
                String _valueName = aPath.Substring(_pos + 1);
                String _keyName = aPath.Substring(0, _pos);
                FlashProKey _key = aKeyCollection.FindKey(_keyName);
                // Looks the value up with FindValue rather than the FlashProValues indexer that
                // the other methods use.
                if (_key != null && _key.FindValue(_valueName) != null)
                {
                    log.Info("ValueExists return true");
                    return true;
                }
                log.Info("ValueExists return false");
                return false;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Returns a boxed result whose runtime type depends on the stored FieldType. aType is set
        /// to that type, as a short, only when a value is actually returned.
        /// </summary>
        public static Object ReadValue(FlashProKeys aKeyCollection, String aPath, String aKey, ref Int16 aType)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("ReadValue for path={0} key={1}", aPath, aKey));
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key != null)
                {
                    FlashProValue _value = _key.FlashProValues[aKey];
                    if (_value != null)
                    {
                        log.Info("ReadValue found value");
                        switch (_value.Type)
                        {
                            case FieldType.Boolean:
                                aType = (short)_value.Type;
                                // Returns a boxed int, not an Int16. It is 1 only for the exact,
                                // case-sensitive text "True", so stored "true" or "1" read as 0.
                                return ((_value.Data == "True") ? 1 : 0);
                            case FieldType.Number:
                                Int16 _number;
                                // The Data must fit an Int16. For "40000" the parse fails, null is
                                // returned and aType keeps the caller's value.
                                if (Int16.TryParse(_value.Data, out _number))
                                {
                                    log.Info(String.Format("ReadValue return={0}", _number));
                                    aType = (short)_value.Type;
                                    return _number;
                                }
                                else
                                {
                                    log.Info(String.Format("ReadValue for key={0} not numeric - {1}", _value.Name, _value.Data));
                                    return null;
                                }
                            // The text-based types return their Data unchanged as a string.
                            case FieldType.List:
                            case FieldType.SingleLine:
                            case FieldType.LRList:
                            case FieldType.MultiLine:
                                aType = (short)_value.Type;
                                return _value.Data;
                        }
                    }
                    else
                    {
                        log.Info("ReadValue value not found");
                    }
                }
                // Reached when the key or value is missing, or when the stored type is not one of
                // the cases above. aType is then left as the caller passed it.
                return null;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// aKey is a key path. Returns the names of that key's direct child keys, in the order
        /// FlashProKeys enumerates them. A key with no children gives an empty array; a key that is
        /// not found gives null.
        /// </summary>
        public static String[] ReadEnum(FlashProKeys aKeyCollection, String aKey)
        {
            log.Debug("Method Start");
            log.Info(String.Format("ReadEnum Enums for {0}", aKey));
            try
            {
                // Only this method checks the collection first. A null or empty collection raises
                // a plain Exception, which the catch below logs and rethrows.
                if (aKeyCollection == null || aKeyCollection.Count == 0)
                {
                    throw new Exception("FlashPro Settings File Empty");
                }
                FlashProKey _key = aKeyCollection.FindKey(aKey);
                if (_key != null)
                {
                    log.Info("ReadEnums Found path");
                    List<String> _enums = new List<string>();
                    foreach (FlashProKey _enumKey in _key.FlashProKeys)
                    {
                        log.Info(String.Format("ReadEnum enum found - {0}",_enumKey.Name));
                        _enums.Add(_enumKey.Name);
                    }
                    _key = null;
                    log.Info("ReadEnum returning array of values");
                    return _enums.ToArray();
                }
                else
                {
                    log.Info("No Enums found");
                    return null;
                }

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Has three outcomes: true with the parsed number; false with aValue -1 when the value
        /// exists but is not a valid Number; false with aValue 0 when the key or value is missing.
        /// </summary>
        public static bool ReadLong(FlashProKeys aKeyCollection, String aPath, String aKey, ref int aValue)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("ReadLong for path={0} key={1}", aPath, aKey));
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key != null)
                {
                    FlashProValue _value = _key.FlashProValues[aKey];
                    if (_value != null)
                    {
                        log.Info("ReadLong found value");
                        Int16 _number;
                        // Both conditions must hold: the Type must be Number and the Data must
                        // parse as an Int16. A value of 70000 written by WriteLong fails the parse
                        // and lands in the -1 branch.
                        if (_value.Type == FieldType.Number && Int16.TryParse(_value.Data, out _number))
                        {
                            log.Info(String.Format("ReadLong return={0}", _number));
                            aValue = _number;
                            return true;
                        }
                        else
                        {
                            log.Info(String.Format("ReadLong for key={0} not numeric - {1}", _value.Name, _value.Data));
                            aValue = -1;
                            return false;
                        }
                    }
                    else
                    {
                        log.Info("ReadLong value not found");
                        
                    }
                }
                // The 0 here lets a caller tell "missing" apart from "present but not numeric",
                // which gives -1.
                aValue = 0;
                return false;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Returns false for a missing key or value, for a type other than Boolean, and for any
        /// Data other than the two accepted spellings.
        /// </summary>
        public static Boolean ReadBool(FlashProKeys aKeyCollection, String aPath, String aKey)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("ReadBool for path={0} key={1}", aPath, aKey));
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key != null)
                {
                    FlashProValue _value = _key.FlashProValues[aKey];
                    if (_value != null)
                    {
                        log.Info("ReadBool found value");
                        if (_value.Type == FieldType.Boolean)
                        {
                            log.Info(String.Format("ReadBool return={0}", _value.Data));
                            // Accepts exactly "True" or "1", case-sensitively, so "true" reads as
                            // false. WriteBool and the typed WriteValue store "True" or "False",
                            // and both read back correctly here.
                            return ((_value.Data == "True" || _value.Data == "1") ? true : false);
                        }
                        else
                        {
                            log.Info(String.Format("ReadBool for key={0} not boolean - {1}", _value.Name, _value.Data));
                            return false;
                        }
                    }
                    else
                    {
                        log.Info("ReadBool value not found");
                    }
                }
                return false;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Wraps AddKey with logging. The write methods call it only after FindKey has returned
        /// null for the same path.
        /// </summary>
        public static FlashProKey CreateKey(FlashProKeys aKeyCollection, String aKey)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("CreateKey for {0}", aKey));
                FlashProKey _newKey = aKeyCollection.AddKey(aKey);
                return _newKey;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Takes a single path, split as in ValueExists. aType is read as a FieldType but never
        /// changed. The method returns true on success; every failure surfaces as an exception.
        /// </summary>
        public static Boolean WriteValue(FlashProKeys aKeyCollection, String aPath, String aValue, ref Int16 aType)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("WriteValue for {0}, value={1}", aPath, aValue));
                // The cast does no range check, so a number with no matching FieldType member is
                // stored on a new value as it is.
                FieldType _type = (FieldType)aType;
                int _pos = aPath.LastIndexOf(@"\");
                String _valueName = aPath.Substring(_pos + 1);
                String _keyName = aPath.Substring(0, _pos);
                FlashProKey _key = aKeyCollection.FindKey(_keyName);
                // A missing key path is created first, so writing to a new path never fails
                // because the key is absent.
                if (_key == null)
                {
                    _key = CreateKey(aKeyCollection, _keyName);
                }
                if (_key.FlashProValues[_valueName] == null)
                {
                    FlashProValue _newValue = new FlashProValue();
                    _newValue.Data = aValue;
                    _newValue.Name = _valueName;
                    _newValue.Type = _type;
                    _key.FlashProValues.Add(_newValue);
                }
                else
                {
                    FlashProValue _value = _key.FlashProValues[_valueName];
                    // An existing value keeps its type. If the requested type differs,
                    // InvalidDataException is thrown and Data is left untouched.
                    if (_type != _value.Type)
                    {
                        throw new InvalidDataException("Type Mismatch on Save");
                    }
                    _value.Data = aValue;
                }
                return true;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Converts textual access, type, length and force arguments into the typed overload below,
        /// then delegates to it.
        /// </summary>
        public static Boolean WriteValue(FlashProKeys aKeyCollection, String aPath, string aName, string aValue, string aDescription, string aAccess, string aType, string aLength, String aForce = "True")
        {
            log.Debug("Method Start");
            try
            {
                Int16 _iAccess = 0;
                // "1" or "Full" gives 1, "2" or "Admin" gives 2, and "3" or "View" gives 3. Any
                // other text, including null, leaves access at 0.
                switch (aAccess)
                {
                    case "1":
                    case "Full":
                        _iAccess = 1;
                        break;
                    case "2":
                    case "Admin":
                        _iAccess = 2;
                        break;
                    case "3":
                    case "View":
                        _iAccess = 3;
                        break;
                }
                Int16 _iLength = 0;
                // When the parse fails, the out parameter is set to 0, so "", "abc" or "40000" all
                // give a length of 0.
                Int16.TryParse(aLength, out _iLength);
                FieldType _fieldType = FieldType.SingleLine;
                // Any type name not listed here, for example "List", falls back to SingleLine.
                switch (aType)
                {
                    case "String":
                        _fieldType = FieldType.SingleLine;
                        break;
                    case "Long":
                    case "Integer":
                        _fieldType = FieldType.Number;
                        break;
                    case "Boolean":
                        _fieldType = FieldType.Boolean;
                        break;
                }
                // Only the exact text "True" enables forcing, so "true" disables it.
                bool _bForce = (aForce == "True") ? true : false;
                return WriteValue(aKeyCollection, aPath, aName, aValue, aDescription, _iAccess, _fieldType, _iLength, _bForce);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Here aPath is only the key path and aName is the value name, unlike the single-path
        /// overloads. Description and MaxLength are set only when the value is created.
        /// </summary>
        public static Boolean WriteValue(FlashProKeys aKeyCollection, String aPath, string aName, string aValue, string aDescription, Int16 aAccess, FieldType aType, Int16 aLength, bool aForce = true)
        {
            log.Debug("Method Start");
            try
            {
                FlashProKey _key = aKeyCollection.FindKey(aPath);
                if (_key == null)
                {
                    _key = CreateKey(aKeyCollection, aPath);
                }
                if (_key.FlashProValues[aName] == null)
                {
                    FlashProValue _newValue = new FlashProValue();
                    _newValue.Name = aName;
                    _newValue.Description = aDescription;
                    _newValue.Access = aAccess;
                    _newValue.MaxLength = aLength;
                    _newValue.Type = aType;
                    // Boolean input is normalised: "TRUE" or "1" becomes "True", and anything
                    // else, such as "yes", becomes "False". A null aValue makes ToLower throw,
                    // which is logged and rethrown.
                    if (_newValue.Type == FieldType.Boolean)
                    {
                        if (aValue.ToLower() == "true" || aValue == "1")
                        {
                            _newValue.Data = "True";
                        }
                        else
                        {
                            _newValue.Data = "False";
                        }
                    }
                    else
                    {
                        _newValue.Data = aValue;
                    }
                    _key.FlashProValues.Add(_newValue);
                }
                else
                {
                    FlashProValue _value = _key.FlashProValues[aName];
                    // Without force, an existing value is left completely untouched, yet the
                    // method still returns true.
                    if (aForce)
                    {
                        // Access is updated before the types are compared, so even a type mismatch
                        // changes the access level.
                        _value.Access = aAccess;
                        if (_value.Type == aType)
                        {
                            if (_value.Type == FieldType.Boolean)
                            {
                                if (aValue.ToLower() == "true" || aValue == "1")
                                {
                                    _value.Data = "True";
                                }
                                else
                                {
                                    _value.Data = "False";
                                }
                            }
                            else
                            {
                                _value.Data = aValue;
                            }
                        }
                        else
                        {
                            // This is the only conversion between types: a stored Boolean given a
                            // Number becomes "False" for "0" and "True" for anything else, such as
                            // "5". Any other mismatch leaves Data unchanged and throws nothing,
                            // unlike the single-path WriteValue.
                            if (_value.Type == FieldType.Boolean && aType == FieldType.Number)
                            {
                                _value.Data = (aValue == "0") ? "False" : "True";
                            }
                        }
                    }
                }
                return true;

            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// A new value is created as SingleLine. An existing value is overwritten whatever its
        /// type, so a Number value can receive non-numeric text, which ReadLong then reports as -1.
        /// </summary>
        public static Boolean WriteString(FlashProKeys aKeyCollection, String aPath, String aValue)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("WriteString for {0}, value={1}", aPath, aValue));
                int _pos = aPath.LastIndexOf(@"\");
                String _valueName = aPath.Substring(_pos + 1);
                String _keyName = aPath.Substring(0, _pos);
                FlashProKey _key = aKeyCollection.FindKey(_keyName);
                if (_key == null)
                {
                    _key = CreateKey(aKeyCollection, _keyName);
                }
                if (_key.FlashProValues[_valueName] == null)
                {
                    FlashProValue _newValue = new FlashProValue();
                    _newValue.Data = aValue;
                    _newValue.Name = _valueName;
                    _newValue.Type = FieldType.SingleLine;
                    _key.FlashProValues.Add(_newValue);
                }
                else
                {
                    FlashProValue _value = _key.FlashProValues[_valueName];
                    _value.Data = aValue;
                }
                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// bool.ToString yields "True" or "False", which match the comparisons in ReadBool and
        /// ReadValue. The type of an existing value is neither checked nor changed.
        /// </summary>
        public static Boolean WriteBool(FlashProKeys aKeyCollection, String aPath, bool aValue)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("WriteString for {0}, value={1}", aPath, aValue.ToString()));
                int _pos = aPath.LastIndexOf(@"\");
                String _valueName = aPath.Substring(_pos + 1);
                String _keyName = aPath.Substring(0, _pos);
                FlashProKey _key = aKeyCollection.FindKey(_keyName);
                if (_key == null)
                {
                    _key = CreateKey(aKeyCollection, _keyName);
                }
                if (_key.FlashProValues[_valueName] == null)
                {
                    FlashProValue _newValue = new FlashProValue();
                    _newValue.Data = aValue.ToString();
                    _newValue.Name = _valueName;
                    _newValue.Type = FieldType.Boolean;
                    _key.FlashProValues.Add(_newValue);
                }
                else
                {
                    FlashProValue _value = _key.FlashProValues[_valueName];
                    _value.Data = aValue.ToString();
                }
                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
        /// <summary>
        /// Stores the int as decimal text, and a new value is typed Number. ReadLong and ReadValue
        /// parse an Int16, so a stored 40000 reads back as not numeric: ReadLong returns false with
        /// -1, and ReadValue returns null. The type of an existing value is neither checked nor
        /// changed.
        /// </summary>
        public static Boolean WriteLong(FlashProKeys aKeyCollection, String aPath, int aValue)
        {
            log.Debug("Method Start");
            try
            {
                log.Info(String.Format("WriteString for {0}, value={1}", aPath, aValue.ToString()));
                int _pos = aPath.LastIndexOf(@"\");
                String _valueName = aPath.Substring(_pos + 1);
                String _keyName = aPath.Substring(0, _pos);
                FlashProKey _key = aKeyCollection.FindKey(_keyName);
                if (_key == null)
                {
                    _key = CreateKey(aKeyCollection, _keyName);
                }
                if (_key.FlashProValues[_valueName] == null)
                {
                    FlashProValue _newValue = new FlashProValue();
                    _newValue.Data = aValue.ToString();
                    _newValue.Name = _valueName;
                    _newValue.Type = FieldType.Number;
                    _key.FlashProValues.Add(_newValue);
                }
                else
                {
                    FlashProValue _value = _key.FlashProValues[_valueName];
                    _value.Data = aValue.ToString();
                }
                return true;
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                log.Debug("Method End");
            }
        }
    }
}
