/*
 * Business layer for payroll formulas over a FormulaDAL and a language resource set, both created
 * in the constructor. GetMainFields runs a projection query and copies each row's eight columns by
 * position into new Formula objects, adding a localized label for the payment type. The other
 * methods read formulas by id, by name or in full, create and update them with ErrorCode results,
 * batch insert them, and report whether any formula result rows reference a formula. Deletion
 * removes dependent rows from pay_salarystructure_formula and pay_formulaResult with raw SQL, and
 * only then deletes the formula entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;
using BelviFen.Global.Core;
using BelviFen.Language;

namespace BelviFen.BLL.Payroll
{
    using System = global::System; // BelviFen.BLL.System hides it here
    public class FormulaBLL
    {
        /// <summary>
        /// Áî®‰∫éËÆøÈóÆÊï∞ÊçÆÂ∫ìÁöÑÂØπË±°
        /// </summary>
        private FormulaDAL _dal;


        /// <summary>
        /// Loaded once in the constructor. GetMainFields reads the payment type labels from it.
        /// </summary>
        protected ResourcesManagement crm;
        public FormulaBLL()
        {
            _dal = new FormulaDAL();
            crm = Language.Language.GetLanguageRes();
        }
        /// <summary>
        /// ËøîÂõûÊâÄÊúâÂÖ¨ÂºèÈÉ®ÂàÜÂ≠óÊÆµ
        /// </summary>
        /// <returns></returns>
        public List<Formula> GetMainFields()
        {
            // The column order in this select fixes the indexes used below: 0 id, 1 Name, 2
            // PaymentType, 3 Enabled, 4 FormulaType, 5 FormulaExpression, 6 Remarks, 7 IsSystem.
            // Reordering the columns breaks the casts.
            string strSql = @" select f.id,f.Name,f.PaymentType,f.Enabled,f.FormulaType,f.FormulaExpression,f.Remarks,f.IsSystem from Formula f ";
            List<Object[]> datas = new List<Object[]>(_dal.GetMainFields(strSql, null));
            List<Formula> list = new List<Formula>();

            string str_PaymentType_Earning = string.Empty;
            string str_PaymentType_Deduction = string.Empty;

            // Both labels are read once, before the loop, rather than once per row.
            str_PaymentType_Earning = crm.GetString("rdgPaymentType_Earning", "Earning");
            str_PaymentType_Deduction = crm.GetString("rdgPaymentType_Deduction", "Deduction");

            Formula data;
            foreach (Object[] items in datas)
            {
                data = new Formula();

                data.Id = (int)items[0];
                data.Name = (string)items[1];
                // These are unboxing casts, so PaymentType and FormulaType must come back exactly
                // as short and the flags exactly as bool. A null or a different numeric type in
                // those columns throws, while null strings pass through.
                data.PaymentType = (short)items[2];
                // Only the Earning value gets the earning label. Every other PaymentType,
                // including values outside the enum, shows the deduction label.
                data.PaymentType_Text = (data.PaymentType == (int)PaymentTypeEnom.Earning ? str_PaymentType_Earning : str_PaymentType_Deduction);
                data.Enabled = (bool)items[3];
                data.FormulaType = (short)items[4];
                data.FormulaExpression = (string)items[5];
                data.Remarks = (string)items[6];
                data.IsSystem = (bool)items[7];
                list.Add(data);
            }
            // The raw rows are no longer needed once they have been copied into Formula objects.
            datas.Clear();
            return list;
        }

        public List<Formula> GetAllFormula()
        {
            // Ordering by id gives callers the same sequence on every call.
            string strSql = " from Formula p order by p.id ";
            return new System.Collections.Generic.List<Formula>(_dal.GetEntities(strSql, null));
        }
        public ErrorCode CreateFormula(Formula oFormula)
        {
            try
            {
                object result = _dal.Create(oFormula);
                if (result != null)
                    return ErrorCode.SUCCESS;
                else
                    return ErrorCode.SystemError;
            }
            catch (System.Exception ex)
            {
                return ErrorCode.SystemError;
            }
        }
        public ErrorCode UpdateFormula(Formula oFormula)
        {
            // The record is reloaded by id first, so an unknown id gives NotFound and never
            // reaches Update.
            if (GetFormula(oFormula.Id) == null)
            {
                return ErrorCode.NotFound;
            }
            else if (!_dal.Update(oFormula))
            {
                return ErrorCode.SystemError;
            }
            else
            {
                return ErrorCode.SUCCESS;
            }
        }


        public Formula GetFormula(int id)
        {
            return _dal.GetEntity(id);
        }
        public Formula GetFormulaByName(string name)
        {
            string strSql = " from Formula p where p.Name=:name ";
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("name", name);
            System.Collections.Generic.List<Formula> list = new System.Collections.Generic.List<Formula>(_dal.GetEntities(strSql, ht));
            // If several formulas share the name, the first one returned is used. Null means no
            // match.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Âà†Èô§ËßÑÂàô
        /// </summary>
        /// <param name="oFormula"></param>
        /// <returns></returns>
        public ErrorCode DeleteFormula(Formula oFormula)
        {
            if (GetFormula(oFormula.Id) == null)
            {
                return ErrorCode.NotFound;
            }
            // One parameter table keyed "id" serves both dependent deletes below.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("id", oFormula.Id);
            // Link rows and result rows that reference the formula are removed before the formula
            // itself. Their return values are not checked, so the entity delete still runs when
            // they match nothing.
            _dal.CreateSQLQuery("delete from pay_salarystructure_formula where Formula_Id=:id", ht);
            _dal.CreateSQLQuery("delete from pay_formulaResult where formula_id=:id", ht);
            // A SystemError here comes after both dependent deletes have already been issued.
            if (!_dal.Delete(oFormula))
            {
                return ErrorCode.SystemError;
            }
            return ErrorCode.SUCCESS;
        }

        /// <summary>
        /// Â¢ûÂä†‰∏äÊµ∑SB‰∏ìÁî®
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable()
        {
            // Selects every column of pay_formula ordered by Id and returns only the first table
            // of the data set.
            string strSql = "select * from pay_formula order by Id";
            return _dal.ExecuteDataSet(strSql, null).Tables[0];
            
        }


        /// <summary>
        /// ÊâπÈáèÊ∑ªÂä†ÂÖ¨ÂºèÁöÑÂèòÂåñ
        /// </summary>
        /// <param name="oList"></param>
        /// <returns></returns>
        public bool BatchAddEntities(System.Collections.Generic.List<object> oList)
        {
            // Any exception is caught and reported as false.
            try
            {
                return _dal.BatchAddEntity(oList);
            }
            catch
            {
                return false;
            }
        } 

        /// <summary>
        /// Áî®‰∫éÂà§Êñ≠ÊòØÂê¶Ê≠£Âú®‰ΩøÁî®ÊåáÂÆöÁöÑÊñπÊ°à
        /// </summary>
        /// <returns>Â¶ÇÊûúÂ∞öÊú™‰ΩøÁî®ËøîÂõûfalseÔºåÂê¶Âàôtrue</returns>
        public bool IsUsed(int formulaID)
        {
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht.Add("id", formulaID);
            // Counts result rows that reference the formula, and any count above zero means the
            // formula is in use. For example, 3 rows gives true and 0 gives false. Links in
            // pay_salarystructure_formula are not counted, although DeleteFormula also clears
            // them.
            int result = _dal.CreateResultSQLQuery("select count(*) from pay_formulaResult where formula_id=:id", ht);

            return result > 0;
        }

       
    }
}
