/*
 * Parses the body of an OPERLOG upload into records and stores each record by its kind. Users go
 * through PersonnelBLL, fingerprint and biometric templates through DBUtilityHelpers, and user
 * photos are decoded from Base64 before they are stored. The method sets count itself, replacing
 * the -1 that SaveData passes in, so SaveData learns that the table was handled and then keeps its
 * stamp.
 */
using System;
using System.Collections.Generic;
using BelviFen.BLL.Push;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;
using BelviFen.PushServer.CacheDataLib;

namespace BelviFen.PushServer.HttpServerLib
{
    public partial class HttpRequest
    {
        /// <summary>
        /// Users (USER), their templates (FP, BIODATA) and photos (USERPIC), one record a line of
        /// tab-separated KEY=value; other records (OPLOG) are skipped.
        /// </summary>
        partial void SaveOperLog(PushDevice dev, string content, ref int count)
        {
            // Resetting count from the caller's -1 to zero marks the table as handled, even when
            // no record in it is stored.
            count = 0;
            PersonnelBLL bll = new PersonnelBLL();
            // The fallback to an empty list means a body that yields no records gives a count of
            // zero instead of an exception.
            foreach (string item in UtitlyHelpers.GetListByKeysFromSplitStr(content, "USER", "FP", "BIODATA", "USERPIC", "OPLOG") ?? new List<string>())
            {
                // The text before the first space names the record kind, and the rest of the
                // record is parsed as tab-separated KEY=value pairs.
                int index = item.IndexOf(' ');
                Dictionary<string, string> d = UtitlyHelpers.GetDictionaryFromSplitSign(item.Substring(index + 1), '\t');
                switch (item.Substring(0, index))
                {
                    case "USER":
                        bll.AddOrUpdateModel(dev, new Personnel
                        {
                            Pin = UtitlyHelpers.GetPinFromDictionary(d),
                            PerName = Value(d, "Name"),
                            Privilege = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Pri")),
                            Password = Value(d, "Passwd"),
                            CardNumber = Value(d, "Card"),
                            Group = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Grp")),
                            TimeZone = Value(d, "TZ"),
                            Verify = Value(d, "Verify"),
                            ViceCard = Value(d, "ViceCard")
                        });
                        break;
                    case "FP":
                        // FP records carry no template version, so they are stored with the fixed
                        // version "10" and "0"; BIODATA records supply their own version.
                        DBUtilityHelpers.UpdateBiometricTemplate(new BiometricTemplate
                        {
                            Pin = UtitlyHelpers.GetPinFromDictionary(d),
                            BioType = BiometricTemplateEnum.Fp,
                            TemplateNo = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "FID")),
                            ValidFlag = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Valid")),
                            MajorVer = "10",
                            MinorVer = "0",
                            TemplateData = Value(d, "TMP")
                        }, true);
                        break;
                    case "BIODATA":
                        // The numeric Type field is mapped to a biometric type by EnumHelpers, and
                        // a missing or non-numeric field is read as 0.
                        DBUtilityHelpers.UpdateBiometricTemplate(new BiometricTemplate
                        {
                            Pin = UtitlyHelpers.GetPinFromDictionary(d, false),
                            BioType = EnumHelpers.GetBiometricType(EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Type"))),
                            TemplateNo = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "No")),
                            TemplateNoIndex = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Index")),
                            ValidFlag = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Valid")),
                            IsDuress = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Duress")),
                            MajorVer = Value(d, "MajorVer"),
                            MinorVer = Value(d, "MinorVer"),
                            DataFormat = EntitieHelper.TransformateInt_ZeroByStr(Value(d, "Format")),
                            TemplateData = Value(d, "Tmp")
                        }, true);
                        break;
                    case "USERPIC":
                        // A malformed Content value makes FromBase64String throw, which ends the
                        // whole request through AnalysisRequest's catch; records before it stay
                        // stored.
                        bll.AddOrUpdateModelPicture(UtitlyHelpers.GetPinFromDictionary(d), Value(d, "FileName"), Convert.FromBase64String(Value(d, "Content")));
                        break;
                    default:
                        // The continue skips count++, so OPLOG and unrecognised kinds are read but
                        // not counted.
                        continue;
                }
                count++;
            }
        }
    }
}
