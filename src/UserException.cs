using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Billing;
using System.Text;

namespace Welririx.Core.BatchProcessing
{
  /// <summary>
  /// The class to be used for an user exception. 
  /// </summary>
  [Serializable]
  public class UserException : UserExceptionBase, IUserException
  {
    /// <summary>
    /// The current process type. 
    /// </summary>
    private UserExceptionProcessType  _processType;
  
    /// <summary>
    /// The current process type.
    /// </summary>
    public  UserExceptionProcessType  CurrentProcessType
    {
      get
      {
        return _processType;
      }
      set
      {
        _processType = value;
      }

    }

    /// <summary>
    /// The current user exception code.
    /// </summary>
    private string  _userExceptionCode;
  
    /// <summary>
    /// The current user exception code.
    /// </summary>
    public  string  UserExceptionCode
    {
      get
      {
        return _userExceptionCode;
      }
      set
      {
        _userExceptionCode = value;
      }

    }
    
    /// <summary>
    /// The flag for checking whether the user exception is evaluated to true or not.
    /// </summary>
    private int  _batchProcessException;
  
    /// <summary>
    /// The flag for checking whether the user exception is evaluated to true or not.
    /// </summary>
    public int  CurrentBatchProcessException
    {
      get
      {
        return _batchProcessException;
      }
      set
      {
        _batchProcessException = value;
      }

    }
    /// <summary>
    /// Constructor to define a default user exception.
    /// </summary>
    public UserException() : base()
    {
    }

    /// <summary>
    /// The current severity level of the user exception.
    /// </summary>
    private UserExceptionSeverityLevel _severityLevel;

    /// <summary>
    /// The current severity level
    /// </summary>
    public UserExceptionSeverityLevel IsEvaluatedSeverityLevel
    {
      get
      {
        return _severityLevel;
      }
    }
    private bool _isEvaluatedException;

    /// <summary>
    /// Whether the current user exception was evaluated to true.
    /// </summary>
    public bool IsEvaluatedException
    {
      get
      {
        return _isEvaluatedException;
      }
    }
    private bool _isRateTableMinCharge;
    public bool IsRateTableMinCharge
    {
      get
      {
        return _isRateTableMinCharge;
      }
      set
      {
        _isRateTableMinCharge = value;
      }
    }

    private bool _tradeWasteDynException;
    public bool IsTradeWasteDynException
    {
      get { return _tradeWasteDynException; }
      set { _tradeWasteDynException = value; }
    }

    /// <summary>
    /// Constructor to define a user exception through serialised info.
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public UserException(SerializationInfo info, StreamingContext context)
      : base( info, context)
    {
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objBill">Bill which is used as the base to evaluate the user exception code.</param>
    /// <param name="lineitem">LineItem which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IBill p_objBill, Welririx.Billing.ILineItem lineitem)
    {
      return EvaluateCurrentException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objBill, lineitem);
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objBill">Bill which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IBill p_objBill)
    {
      return EvaluateException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objBill, null);
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objAccountTransaction">Account Transaction which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IAccountTransaction p_objAccountTransaction)
    {
      return EvaluateCurrentException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objAccountTransaction, null);
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objAccountDelinquency">Account Delinquency which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IAccountDelinquency p_objAccountDelinquency)
    {
      return EvaluateCurrentException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objAccountDelinquency, null);
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objAccountDirectDebit">Account DirectDebit which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IAccountDirectDebit p_objAccountDirectDebit)
    {
      return EvaluateCurrentException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objAccountDirectDebit, null);
    }

    /// <summary>
    /// Evaluates the given user exception code.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="p_objAccount">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="p_objPayment">Payment which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    public Result EvaluateException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount p_objAccount, IPayment p_objPayment)
    {
      return EvaluateCurrentException(ref p_objUserExceptionCodeCollection, p_objAccount, p_objPayment, null);
    }

    /// <summary>
    /// Used to get the Insert Sql Query to create the User Exception.
    /// </summary>
    /// <param name="p_nBatchProcessExceptionKey">The BatchProcessException Key from the user exception code that was evaluated to be true.</param>
    /// <param name="p_nProcessKey">The running process key.</param>
    /// <param name="p_nAccountKey">The account key, if any.</param>
    /// <returns>The complete query to insert a record on the user exception table.</returns>
    public string GetPopulatedExceptionInsertQuery(int p_nBatchProcessExceptionKey, int p_nProcessKey, int p_nAccountKey,int lineitemkey)
    {
      string sQuery = NullDefault.StringDefault;

      // Oracle needs the key taken explicitly from the sequence, while on other platforms the key
      // column is left out of the column list and supplied by the database.
      if ( UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle )
      {
        sQuery = " INSERT INTO CORE_BATCHPROCESSING.USEREXCEPTION (USEREXCEPTIONKEY, BATCHPROCESSEXCEPTIONKEY,RUNKEY,ACCOUNTKEY,LINEITEMSETUPKEY,ADDBY) "
          + "VALUES( CORE_BATCHPROCESSING.zeq_USEREXCEPTION.nextval," + p_nBatchProcessExceptionKey
          + "," + p_nProcessKey 
          + "," + p_nAccountKey 
          + "," + lineitemkey 
          + ",'" + (UserInfo.UserName ?? string.Empty).Replace("'", "''") + "')";
      }
      else
      {
        sQuery = " INSERT INTO CORE_BATCHPROCESSING.USEREXCEPTION (BATCHPROCESSEXCEPTIONKEY,RUNKEY,ACCOUNTKEY,LINEITEMSETUPKEY,ADDBY) "
          + "VALUES(" + p_nBatchProcessExceptionKey 
          + "," + p_nProcessKey 
          + "," + p_nAccountKey 
          + "," + lineitemkey 
          + ",'" + (UserInfo.UserName ?? string.Empty).Replace("'", "''") + "')";
      }

      return sQuery;
    }

    /// <summary>
    /// Overload for exceptions without a line item; it passes 1 as the line item setup key.
    /// </summary>
    public string GetPopulatedExceptionInsertQuery(int p_nBatchProcessExceptionKey, int p_nProcessKey, int p_nAccountKey)
    {
      return GetPopulatedExceptionInsertQuery(p_nBatchProcessExceptionKey, p_nProcessKey, p_nAccountKey, 1);
    }

    /// <summary>
    /// Used to evaluate the current user exception based on the type of process.
    /// </summary>
    /// <param name="p_objUserExceptionCodeCollection">User exception code collection to be evaluated.</param>
    /// <param name="account">Account which is used as the base to evaluate the user exception code.</param>
    /// <param name="contextObject">Context Object which is used as the base to evaluate the user exception code.</param>
    /// <param name="lineitem">Lineitem which is used as the base to evaluate the user exception code.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    private Result EvaluateCurrentException(ref IBatchProcessExceptionCollection p_objUserExceptionCodeCollection, IAccount account, object contextObject, Welririx.Billing.ILineItem lineitem)
    {
      Result result = Result.Success;

      // The flag and severity are reset on each call, so a result from an earlier account or bill
      // cannot carry over when no code fires.
      this._isEvaluatedException = false;
      this._severityLevel = UserExceptionSeverityLevel.None;
      
      foreach ( IBatchProcessException  batchProcessException in  p_objUserExceptionCodeCollection)
      {
        UserExceptionCode = batchProcessException.UserExceptionCode.Code;

        // Formulas with a handler key of 1 or less fall through to the built-in codes evaluated by
        // name below.
        if ( batchProcessException.UserExceptionCode.Formula.HandlerKey > 1 )
        {
          //Take custom code to be evaluated from the base user exception code.
          bool isEvaluatedException=false;

          // Only billing handlers receive the line item as an extra argument; handlers for other
          // process types get the context object and account only.
          if (this.CurrentProcessType == UserExceptionProcessType.Billing)
          {
            result += ServerApplication.InvokeSpecificEvent<bool>(batchProcessException.UserExceptionCode.Formula,
              ref isEvaluatedException,
              contextObject,
              account,
              lineitem);
          }
          else
          {
            result += ServerApplication.InvokeSpecificEvent<bool>(batchProcessException.UserExceptionCode.Formula,
              ref isEvaluatedException,
              contextObject,
              account);
          }
          // A failed handler call forces the flag to false, so a formula error is never reported
          // as a raised exception.
          _isEvaluatedException = result.IsSuccess ? isEvaluatedException : false;
        }
        else
        {
          //Use the common user exception codes, to be evaulated for current user exception.
          result += EvaluateCommonException(this.UserExceptionCode, account, contextObject);
        }
        
        // The first code that evaluates true records its key and severity and stops the scan, so
        // collection order decides which exception is reported. A failed evaluation also stops the
        // scan, and the failure is returned.
        if ( result.IsSuccess && _isEvaluatedException )
        {
          CurrentBatchProcessException = batchProcessException.BatchProcessExceptionKey;
          _severityLevel = batchProcessException.SeverityLevel;
          break;
        }
        else if (!result.IsSuccess)
        {
          break;
        }
      }
      return result;
    }

    private Result EvaluateCommonException(string p_sUserExceptionCode, IAccount p_objAccount, object contextObject)
    {
      Result result = Result.Success;

      // Based on the current process type, evaluate the user exception.          
      switch (CurrentProcessType)
      {
        case UserExceptionProcessType.Billing:
          result += UserExceptionForCreateBills(contextObject);
          break;
        case UserExceptionProcessType.Delinquency:
          result += UserExceptionForDelinquency(contextObject);
          break;
        case UserExceptionProcessType.DirectDebit:
          // Direct debit and payment posting are checked against the account, while billing,
          // delinquency and penalty use the context object.
          result += UserExceptionForDirectDebit(p_objAccount);
          break;
        case UserExceptionProcessType.PaymentPosting:
          result += UserExceptionForPaymentPosting(p_objAccount);
          break;
        case UserExceptionProcessType.Penalty:
          result += UserExceptionForPenalty(contextObject);
          break;
        default:
          break;
      }

      return result;
    }

    /// <summary>
    /// Used to evaluate the user exception for the Create Bill batch process.
    /// </summary>
    /// <param name="contextObject">The bill component</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    private Result UserExceptionForCreateBills(object contextObject)
    {
      Result result = Result.Success;

      try
      {
        IBill bill = contextObject as IBill;
        if (bill != null)
        {
          //Evaluate user exception code collection.
          switch (UserExceptionCode.ToUpper())
          {
            case "ZEROAMOUNT":
              _isEvaluatedException = ZeroAmount(bill.PrincipalLineItemsAmount);
              break;
            case "NOMAILTO":
              _isEvaluatedException = NoMailTo(bill);
              break;
            case "NOCONSUMPTION":
              // The consumption and meter reading checks run only when the bill has line items, so
              // a bill without them never raises these exceptions.
              if (bill.LineItems.Count > 0)
                _isEvaluatedException = ZeroConsumption(bill);
              break;
            case "ACCOUNTINCREDIT":
              _isEvaluatedException = AccountInCredit(bill.HasCredit);
              break;
            case "MINCHARGE":
              _isEvaluatedException = MinCharge();
              break;
            case "NOZIP":
              _isEvaluatedException = NoZip(bill.PostalCode);
              break;
            case "NOMETERREADINGS":
              if(bill.LineItems.Count > 0)
                _isEvaluatedException = NoMeterReadings(bill);
              break;
            case"NOSAMPLEDATA":
              _isEvaluatedException = IsTradeWasteDynException;
              break;
            default:
              break;
          }
        }
        else
        {
          // A context object that is not an IBill is reported as an error and leaves the flag
          // false.
          result += new Result(this, 7056998, ResultSeverity.Error,
             "Unable to load the Bill Component in UserExceptionForCreateBills().");
        }
      }
      catch(Exception ex)
      {
        _isEvaluatedException = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to TypeCast params object to Bill in UserExceptionForCreateBills()." + ex.ToString(), ex);
      }
      return result;
    }

    private Result UserExceptionForPenalty(object contextObject)
    {
      return Result.Success;
    }

    private Result UserExceptionForDelinquency(object contextObject)
    {
      Result result = Result.Success;

      try
      {
        IAccount currentAccount = contextObject as IAccount;
        if (currentAccount != null)
        {
          switch (UserExceptionCode.ToUpper())
          {
            default:
              break;
          }
        }
        else
        {
          result += new Result(this, 7056998, ResultSeverity.Error,
            "Unable to load the Account Component in UserExceptionForDelinquency().");
        }
      }
      catch (Exception ex)
      {
        _isEvaluatedException = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to TypeCast params object to Account in UserExceptionForDelinquency()." + ex.ToString(), ex);
      }
      return result;
    }

    private Result UserExceptionForDirectDebit(object contextObject)
    {
      Result result = Result.Success;

      try
      {
        IAccount currentAccount = contextObject as IAccount;
        if (currentAccount != null)
        {
          switch (UserExceptionCode.ToUpper())
          {
            default:
              // Every direct debit code is treated as raised once the account is present.
              _isEvaluatedException = true; //Default for all logic validations
              break;
          }
        }
        else
        {
          result += new Result(this, 7056998, ResultSeverity.Error,
            "Unable to load the Account Component in UserExceptionForDirectDebit().");
        }
      }
      catch (Exception ex)
      {
        _isEvaluatedException = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to TypeCast params object to Account in UserExceptionForDirectDebit()." + ex.ToString(), ex);
      }
      return result;
    }

    /// <summary>
    /// Used to evaluate the current user exception for Payment Posting process.
    /// </summary>
    /// <param name="p_objAccount">Account component which is contained in the batch collection.</param>
    /// <returns>Result of the evaluation of user exception code collection.</returns>
    private Result UserExceptionForPaymentPosting( IAccount p_objAccount)
    {
      Result result = Result.Success;

      try
      {
        if (p_objAccount!=null)
        {
          switch(this.UserExceptionCode.ToUpper())
          {
            case "CLOSEDSTATUS":
              _isEvaluatedException = ClosedStatus(p_objAccount.Status);
              break;
            case "INCOLLECTIONS":
              _isEvaluatedException = p_objAccount.IsInCollections ;
              break;
            // Both codes select the same delinquency test.
            case "DELQSELECT":
            case "INDELINQUENCY":
              _isEvaluatedException = DelinquencySelect(p_objAccount);
              break;
            
            default:
              break;
          }
        }
        else
        {
         result += new Result(this, 7056998, ResultSeverity.Error,
            "Unable to load the Account Component in UserExceptionForPaymentPosting().");
        }
      }
      catch(Exception ex)
      {
        _isEvaluatedException = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to TypeCast params object in UserExceptionForPaymentPosting()." + ex.ToString(), ex);
      }
      return result;
    }

    private bool ClosedStatus(AccountStatus p_eAccountStatus)
    {
      bool blnValue = false;
      if (p_eAccountStatus == AccountStatus.Closed)
      {
        blnValue = true;
      }
      return blnValue;
    }
    private bool DelinquencySelect(IAccount p_objAccount)
    {
      bool blnValue = false;
      if (p_objAccount.IsInDelinquency)
      {
        blnValue = true;
      }
      return blnValue;
    }

    private bool ZeroAmount(decimal p_dBillPrincipalAmount)
    {
      // True only when the principal line item total equals the default decimal, so a small
      // non-zero or negative total is not flagged.
      return (p_dBillPrincipalAmount == NullDefault.DecimalDefault);
    }

    private bool NoMailTo( IBill p_objBill )
    {
      bool blnValue = false;
      // The bill counts as having a mailing address when at least one SendBillTo row for the
      // account takes effect on or before the end of the billing period. If the collection
      // component cannot be created, the method returns false.
      Welririx.Billing.ISendBillToCollection SendBillToCollection = ServerApplication.NewComponent("Welririx.Billing.SendBillToCollection",UserInfo) as Welririx.Billing.ISendBillToCollection;
      if(SendBillToCollection!=null)
      {
        DBOperativeCollection wherecoll = new DBOperativeCollection();
        DBOperativeCollection ordercoll = new DBOperativeCollection();
        wherecoll.Add(new IDOperativeByCommonID ("Billing", "SendBillTo.Account", Welririx.Core.Data.ComparisonOperator.Equal, p_objBill.Account.AccountKey));
        wherecoll.Add(new IDOperativeByCommonID ("Billing", "SendBillTo.EffectiveDate", Welririx.Core.Data.ComparisonOperator.LessThanEqual, p_objBill.BillingPeriodToDate));
        ordercoll.Add(new IDOperativeByCommonID("Billing", "SendBillTo.EffectiveDate", Welririx.Core.Data.OrderByDirection.Descending));
        SendBillToCollection.Load(null, wherecoll, ordercoll);
        if(SendBillToCollection.Count < 1)
          blnValue = true;
      }
      return blnValue;
    }

    private bool AccountInCredit( bool p_bHasCredit )
    {
      bool blnValue = false;
      // Returns true when the bill has a credit balance.
      if(p_bHasCredit == true)
      {
        blnValue = true;
      }
      return blnValue;
    }

    private bool MinCharge()
    {
      bool blnValue = false;
      // Relies on IsRateTableMinCharge being set by the caller before evaluation.
      if(_isRateTableMinCharge == true)
      {
        blnValue = true;
      }
      return blnValue;
    }

    private bool NoZip( string p_sZipCode )
    {
      bool blnValue = false;
      // The postcode is trimmed first, so a value of only spaces counts as missing.
      if(p_sZipCode.Trim().Equals(NullDefault.StringDefault))
      {
        blnValue = true;
      }
      return blnValue;
    }

    #region Bill User Exeption Code ("NOMeterReadings")
    private bool NoMeterReadings(IBill p_objBill)
    {
      Result result = Result.Success;
      bool blnReading = false;      
      DataSet dsNoReading = new DataSet();
      int nBillKey = NullDefault.IntDefault;
      string sSql = NullDefault.StringDefault;

      try
      {
        if( p_objBill != null)
        {
          nBillKey = p_objBill.BillKey;
          // Bill keys of 1 or less are treated as unset and skip the query.
          if (nBillKey > 1)
          {
            sSql = GetNoReadingSQL(nBillKey);
            result = Welririx.Core.DataServices.ExecSQL(UserInfo.GetProvider(), sSql, null, ref dsNoReading);
            if (!result.IsSuccess)
            {
              result += new Result(this, 2432997, ResultSeverity.Error,"Error while verifying No Reading in NoReading()." + result.Description);
            }
            // Any returned row is a service-based line item with no tracked reads, so one such
            // line item is enough to raise the exception.
            if ((result.IsSuccess) && (dsNoReading.Tables.Count > 0)
                && (dsNoReading.Tables[0].Rows.Count > 0))
            {
              blnReading = true;
            }
          }
          else
          {
            result += new Result(this, 2518995, ResultSeverity.Error,"No Bill Key exists in Bill component in NoReading()." + result.Description);
          }
        }
        else
        {
          result += new Result(this, 2518995, ResultSeverity.Error,"Bill component is NULL in NoReading()." + result.Description);
        }
      }
      catch (Exception ex)
      {
        blnReading = false;
        this._isEvaluatedException = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to check Meter Readings in NoMeterReadings()." + ex.ToString(), ex);
      }
      // Errors gathered in result are thrown, so the caller reports them instead of a passed check.
      if (result.HasFailed) throw new ResultException(result);
      return blnReading;
    }

    private string GetNoReadingSQL(int p_nBillKey)
    {
      StringBuilder objSQL = new StringBuilder();
      objSQL.Append(" SELECT LI.LineItemKey, COUNT(LITRACKEDREAD.LINEITEMTRACKEDREADKEY) ");
      objSQL.Append(" FROM ");
      objSQL.Append(" Billing.BILL BILL ");
      objSQL.Append(" INNER JOIN Billing.LINEITEM LI ON LI.BillKey = BILL.BillKey ");
      objSQL.Append(" INNER JOIN Billing.LINEITEMSETUP LISP ON LISP.LineItemSetupKey = LI.LineItemSetupKey ");
      objSQL.Append(" LEFT JOIN Billing.LINEITEMTRACKEDREAD LITRACKEDREAD ON LITRACKEDREAD.LineItemKey = LI.LineItemKey ");
      // AccountServiceKey > 1 limits the query to line items tied to an account service.
      objSQL.Append(" WHERE Bill.BillKey = " + Converter.CastToString(p_nBillKey) + " AND LI.BillKey = Bill.BillKey AND LI.AccountServiceKey > 1 ");
      objSQL.Append(" AND LISP.SRVBASEDOPTIONINDICATOR=" + (int)LineItemSetupSrvBasedOption.True);
      // The left join yields a count of 0 for line items with no tracked reads, and HAVING keeps
      // only those rows.
      objSQL.Append(" GROUP BY LI.LineItemKey HAVING COUNT(LITRACKEDREAD.LINEITEMTRACKEDREADKEY) <= 0 ");
      return objSQL.ToString();
    }
    #endregion

    #region Bill User Exeption Code ("NOCONSUMPTION")
    private bool ZeroConsumption(IBill bill)
    {
      Result result = Result.Success;
      bool isZeroConsumption = false;
      try
      {
        if (bill != null && bill.BillKey > 1)
        {
          int metersCount = NullDefault.IntDefault;
          double consumption = NullDefault.DoubleDefault;

          foreach (ILineItem li in bill.LineItems)
          {
            // Only service-based line items are counted. Example: two such items with usage 0 and
            // 0 give metersCount 2 and consumption 0, which raises the exception. A bill with no
            // service-based items is never flagged.
            if (li.LineItemSetup.ServiceBasedTypeIndicator == LineItemSetupSrvBasedOption.True)
            {
              metersCount++;
              consumption += li.BillableUsage;
            }
          }
          // The comparison needs an exact zero, so a small rounding remainder in usage keeps the
          // bill from being flagged.
          if (metersCount > NullDefault.IntDefault && consumption.Equals(NullDefault.DoubleDefault))
          {
            isZeroConsumption = true;
          }
        }
        else
        {
          result += new Result(this, 2518995, ResultSeverity.Error,"Bill component is NULL or Bill Key not set in ZeroConsumption()."+result.Description);
        }
      }
      catch (Exception ex)
      {
        isZeroConsumption = false;
        result += new Result(this, 7056998, ResultSeverity.Error, "Unable to check consumption in ZeroConsumption()." + ex.ToString(), ex);
      }
      return isZeroConsumption;
    }
    #endregion


    #region add record Functions Delete,update and Delete
    /// <summary>
    /// Add the component properties to the database and clear the hasChanged flag.
    /// </summary>
    /// <returns>Result of the add operation</returns>
    public override Result Add()
    {
      Result result = Result.Success;

      // The same transaction name is used to begin and to commit or roll back, so the names must
      // match. The other persistence methods follow the same pattern.
      result = BeginTransaction("A_1101_7056");
      if( result.IsSuccess )
      {
        try
        {
          result = AddInternal();
          if (result.IsSuccess)
            result = CommitTransaction("A_1101_7056");
          else
            result += RollBackTransaction("A_1101_7056");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("A_1101_7056");

          // Exceptions thrown inside the transaction are rolled back before the error is recorded.
          result += new Result(2031, ResultSeverity.Error, ex);
        }
      }

      return result;
    }
    /// <summary>
    /// Update the component properties to the database and clear the hasChanged flag.
    /// </summary>
    /// <returns>Result of the update operation</returns>
    public override Result Update()
    {
      Result result = Result.Success;

      result = BeginTransaction("U_1101_7056");
      if (result.IsSuccess)
      {
        try
        {
          result = UpdateInternal();
          if (result.IsSuccess)
            result = CommitTransaction("U_1101_7056");
          else
            result += RollBackTransaction("U_1101_7056");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("U_1101_7056");

          result += new Result(2032, ResultSeverity.Error, ex);
        }
      }

      return result;
    }

    /// <summary>
    /// Remove the component from the database
    /// </summary>
    /// <returns>Result of the delete operation</returns>
    public override Result Delete()
    {
      Result result = Result.Success;

      result = BeginTransaction("D_1101_7056");
      if (result.IsSuccess)
      {
        try
        {
          result = DeleteInternal();
          if (result.IsSuccess)
            result = CommitTransaction("D_1101_7056");
          else
            result += RollBackTransaction("D_1101_7056");
        }
        catch (Exception ex)
        {
          result += RollBackTransaction("D_1101_7056");

          result += new Result(2033, ResultSeverity.Error, ex);
        }
      }

      return result;
    }
    #endregion
  }//class
}//namespace
