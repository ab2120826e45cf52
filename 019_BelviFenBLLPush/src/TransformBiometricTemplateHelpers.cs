/*
 * Maps biometric templates both ways between the HR BioTemplate entity and the push-service
 * BiometricTemplate. The list methods return an empty list for null or empty input and keep only
 * non-null results, in input order. The single-item methods return null for a null item. On the
 * way to the push side the version string is split on '.' into major and minor parts, and on the
 * way back the two parts are joined again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;

namespace BelviFen.BLL.Push
{
    public class TransformBiometricTemplateHelpers
    {
        /// <summary>
        /// 生物模板 UI >>> PushService
        /// </summary>
        public static List<BiometricTemplate> GetBiometricTemplateList(List<BelviFen.Entities.HR.BioTemplate> hrModelList)
        {
            List<BiometricTemplate> modelList = new List<BiometricTemplate>();
            if (hrModelList==null||hrModelList.Count<1)
            {
                return modelList;
            }
            BiometricTemplate biometric;
            foreach (var hr in hrModelList)
            {
                biometric=GetBiometricTemplateModel(hr);
                if (biometric!=null)
                {
                    modelList.Add(biometric);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 生物模板
        /// </summary>
        public static BiometricTemplate GetBiometricTemplateModel(BelviFen.Entities.HR.BioTemplate hrModel)
        {
            if (hrModel==null)
            {
                return null;
            }
            // hrModel.employee must be set, because Pin is read from its emp_pin. bio_type goes
            // through EnumHelpers.GetBiometricType, and version is split on '.' with index 0 as
            // MajorVer and index 1 as MinorVer. nOldType is always 0.
            BiometricTemplate model = new BiometricTemplate
            {
                ID = hrModel.id,
                Pin = hrModel.employee.emp_pin,
                ValidFlag = hrModel.valid_flag,
                IsDuress = hrModel.is_duress,
                BioType = EnumHelpers.GetBiometricType(hrModel.bio_type),
                MajorVer = EntitieHelper.SpiltVersion(hrModel.version, 0, '.'),
                MinorVer = EntitieHelper.SpiltVersion(hrModel.version, 1, '.'),
                DataFormat = hrModel.data_format,
                TemplateNo = hrModel.template_no,
                TemplateNoIndex = hrModel.template_no_index,
                nOldType = 0,
                TemplateData = hrModel.template_data
            };
            return model;
        }

        #region PushService >>> UI

        /// <summary>
        /// 生物模板 PushService >> HR
        /// </summary>
        public static List<BelviFen.Entities.HR.BioTemplate> GetBioTemplateList(List<BiometricTemplate> bioModelList)
        {
            List<BelviFen.Entities.HR.BioTemplate> modelList = new List<BelviFen.Entities.HR.BioTemplate>();
            if (bioModelList==null||bioModelList.Count<1)
            {
                return modelList;
            }
            BelviFen.Entities.HR.BioTemplate model;
            foreach (var bio in bioModelList)
            {
                model = GetBioTemplateModel(bio);
                if (model!=null)
                {
                    modelList.Add(model);
                }
            }
            return modelList;
        }
        /// <summary>
        /// 生物模板
        /// </summary>
        public static BelviFen.Entities.HR.BioTemplate GetBioTemplateModel(BiometricTemplate bioModel)
        {
            if (bioModel==null)
            {
                return null;
            }
            // Pin and nOldType have no counterpart here, so no employee is attached. BioType is
            // cast back to its int value, and MajorVer and MinorVer are joined with '.' into
            // version.
            BelviFen.Entities.HR.BioTemplate model = new BelviFen.Entities.HR.BioTemplate
            {
                id=bioModel.ID,
                valid_flag = bioModel.ValidFlag,
                is_duress  = bioModel.IsDuress,
                bio_type = (int)bioModel.BioType,
                version    = EntitieHelper.GetDataFromKeyAndValue(bioModel.MajorVer, bioModel.MinorVer, '.'),
                data_format= bioModel.DataFormat,
                template_no= bioModel.TemplateNo,
                template_no_index= bioModel.TemplateNoIndex,
                template_data= bioModel.TemplateData
            };
            return model;
        }
        #endregion
    }
}
