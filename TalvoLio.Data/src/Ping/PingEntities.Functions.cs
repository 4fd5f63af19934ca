/*
 * Exposes database function imports as typed methods on the PingEntities object context, one
 * method per import. Each method turns its C# arguments into named ObjectParameter objects. For
 * every nullable or reference argument it chooses between a parameter that carries the value and
 * one that carries only the type, so a missing argument reaches the database as a null of the
 * right type. The parameters then go to the inherited ExecuteFunction under the import's name.
 * Methods typed int return the affected-row count from the non-generic overload, while the others
 * return an ObjectResult whose rows are read lazily. ObjectParameter arguments built by the caller
 * are passed through untouched, so the caller can read any value stored in them after the call.
 */
using System;
using System.Data.Objects;
using TalvoLio.Helpers;

namespace TalvoLio.Data.Ping
{
    public partial class PingEntities : ObjectContext
    {
        #region Functions
    
        /// <summary>
        /// Records a download through the CreateDownloadTransaction import and returns the
        /// affected-row count that the non-generic ExecuteFunction reports. Sixteen input arguments
        /// become sixteen named parameters. The seventeenth argument, iD, is an ObjectParameter the
        /// caller creates and keeps; it goes into the call unchanged, so whatever the function
        /// stores in it is visible through that same object once the call returns.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int CreateDownloadTransaction(Nullable<System.DateTime> createDate, Nullable<int> portalID, string callerSource, Nullable<bool> isPaid, Nullable<int> contentID, Nullable<int> handsetID, Nullable<int> hgcmID, Nullable<short> payGateway, Nullable<decimal> price, string currency, string dnldLink, Nullable<short> dnldCount, string userIP, string msisdn, Nullable<int> fileSize, string remarks, ObjectParameter iD)
        {
            // Boxing a Nullable<DateTime> that has a value yields the DateTime itself, so both
            // branches give CreateDate the same parameter type and differ only in whether a value
            // is present.
            ObjectParameter createDateParameter;
            if (createDate.HasValue)
            {
                createDateParameter = new ObjectParameter("CreateDate", createDate);
            }
            else
            {
                // The type-only constructor leaves Value null, and that is sent as a database
                // null. For example, createDate null gives a CreateDate parameter of type DateTime
                // with no value, while createDate set to a date gives the same type carrying that
                // date.
                createDateParameter = new ObjectParameter("CreateDate", typeof(System.DateTime));
            }
            // The same value-or-type choice repeats for every argument below. portalID 7 becomes
            // PortalID = 7 of type int, and portalID null becomes PortalID of type int with no
            // value.
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
            ObjectParameter callerSourceParameter;
            // Strings are reference types, so they are tested against null rather than with
            // HasValue. An empty string is not null, so it is sent as an empty value and is never
            // turned into a database null here.
            if (callerSource != null)
            {
                callerSourceParameter = new ObjectParameter("CallerSource", callerSource);
            }
            else
            {
                callerSourceParameter = new ObjectParameter("CallerSource", typeof(string));
            }
            // A false isPaid still has a value and is sent as false; only a null isPaid becomes a
            // database null, so null and false reach the function as different inputs.
            ObjectParameter isPaidParameter;
            if (isPaid.HasValue)
            {
                isPaidParameter = new ObjectParameter("IsPaid", isPaid);
            }
            else
            {
                isPaidParameter = new ObjectParameter("IsPaid", typeof(bool));
            }
            // A contentID of 0 has a value and is sent as 0, not treated as missing; only null
            // takes the type-only branch.
            ObjectParameter contentIDParameter;
            if (contentID.HasValue)
            {
                contentIDParameter = new ObjectParameter("ContentID", contentID);
            }
            else
            {
                contentIDParameter = new ObjectParameter("ContentID", typeof(int));
            }
            ObjectParameter handsetIDParameter;
            if (handsetID.HasValue)
            {
                handsetIDParameter = new ObjectParameter("HandsetID", handsetID);
            }
            else
            {
                handsetIDParameter = new ObjectParameter("HandsetID", typeof(int));
            }
            ObjectParameter hgcmIDParameter;
            if (hgcmID.HasValue)
            {
                hgcmIDParameter = new ObjectParameter("HgcmID", hgcmID);
            }
            else
            {
                hgcmIDParameter = new ObjectParameter("HgcmID", typeof(int));
            }
            // payGateway is a short, so the type-only branch names typeof(short) to match the
            // boxed short of the value branch. Using typeof(int) there would change the parameter
            // type only when the argument is null.
            ObjectParameter payGatewayParameter;
            if (payGateway.HasValue)
            {
                payGatewayParameter = new ObjectParameter("PayGateway", payGateway);
            }
            else
            {
                payGatewayParameter = new ObjectParameter("PayGateway", typeof(short));
            }
            // Price keeps the decimal type in both branches, and no rounding or scaling is applied
            // before the value is handed on.
            ObjectParameter priceParameter;
            if (price.HasValue)
            {
                priceParameter = new ObjectParameter("Price", price);
            }
            else
            {
                priceParameter = new ObjectParameter("Price", typeof(decimal));
            }
            ObjectParameter currencyParameter;
            if (currency != null)
            {
                currencyParameter = new ObjectParameter("Currency", currency);
            }
            else
            {
                currencyParameter = new ObjectParameter("Currency", typeof(string));
            }
            ObjectParameter dnldLinkParameter;
            if (dnldLink != null)
            {
                dnldLinkParameter = new ObjectParameter("DnldLink", dnldLink);
            }
            else
            {
                dnldLinkParameter = new ObjectParameter("DnldLink", typeof(string));
            }
            // dnldCount is also a short. Its argument type already limits it to -32768 through
            // 32767, so no range check is needed before boxing.
            ObjectParameter dnldCountParameter;
            if (dnldCount.HasValue)
            {
                dnldCountParameter = new ObjectParameter("DnldCount", dnldCount);
            }
            else
            {
                dnldCountParameter = new ObjectParameter("DnldCount", typeof(short));
            }
            ObjectParameter userIPParameter;
            if (userIP != null)
            {
                userIPParameter = new ObjectParameter("UserIP", userIP);
            }
            else
            {
                userIPParameter = new ObjectParameter("UserIP", typeof(string));
            }
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("Msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("Msisdn", typeof(string));
            }
            // fileSize is an int, so sizes beyond int.MaxValue cannot be expressed through this
            // argument.
            ObjectParameter fileSizeParameter;
            if (fileSize.HasValue)
            {
                fileSizeParameter = new ObjectParameter("FileSize", fileSize);
            }
            else
            {
                fileSizeParameter = new ObjectParameter("FileSize", typeof(int));
            }
            // remarks follows the string rule: null becomes a typed database null, and any other
            // string, including an empty one, is passed as given.
            ObjectParameter remarksParameter;
            if (remarks != null)
            {
                remarksParameter = new ObjectParameter("Remarks", remarks);
            }
            else
            {
                remarksParameter = new ObjectParameter("Remarks", typeof(string));
            }
            // ExecuteFunction binds parameters to the import by name, so every name string above
            // must match the import's parameter names. iD is added last, exactly as the caller
            // built it. The int returned here is the affected-row count, so any other output of
            // the function has to come through iD.
            return base.ExecuteFunction("CreateDownloadTransaction", createDateParameter, portalIDParameter, callerSourceParameter, isPaidParameter, contentIDParameter, handsetIDParameter, hgcmIDParameter, payGatewayParameter, priceParameter, currencyParameter, dnldLinkParameter, dnldCountParameter, userIPParameter, msisdnParameter, fileSizeParameter, remarksParameter, iD);
        }

        /// <summary>
        /// Runs the GetNotifiedMsisdns import for a portal, a start date, an end date and a
        /// notification code, and returns its rows as strings. The ObjectResult reads from the
        /// database while it is enumerated and can be enumerated only once, so a caller that needs
        /// the strings twice should first copy them, for example with ToList.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<string> GetNotifiedMsisdns(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, string notificationCode)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }

            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                // global::System.DateTime is looked up from the global namespace, so no System
                // name declared under TalvoLio can shadow it. It is the same type as the
                // System.DateTime used in CreateDownloadTransaction.
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }

            // The two dates are never compared here. A start date later than the end date, or two
            // equal dates, is passed on exactly as given.
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }

            ObjectParameter notificationCodeParameter;
            // A null notificationCode is sent as a string-typed database null rather than being
            // rejected, so the call always goes ahead.
            if (notificationCode != null)
            {
                notificationCodeParameter = new ObjectParameter("NotificationCode", notificationCode);
            }
            else
            {
                notificationCodeParameter = new ObjectParameter("NotificationCode", typeof(string));
            }

            // The generic overload maps each row's single value to a string. A database null in
            // that value comes back as a null string in the sequence.
            return base.ExecuteFunction<string>("GetNotifiedMsisdns", portalIdParameter, startDateParameter, endDateParameter, notificationCodeParameter);
        }

        /// <summary>
        /// Returns the rows of the GetGamesByKeyword import as nullable ints, so a row whose value
        /// is database null comes back as null instead of causing a conversion failure.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<Nullable<int>> GetGamesByKeyword(Nullable<int> portalId, string keyword, Nullable<int> handsetId)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
            ObjectParameter keywordParameter;
            // keyword is forwarded unchanged, with no trimming, case folding or escaping of
            // wildcard characters applied here.
            if (keyword != null)
            {
                keywordParameter = new ObjectParameter("Keyword", keyword);
            }
            else
            {
                keywordParameter = new ObjectParameter("Keyword", typeof(string));
            }
            // A null handsetId is still sent, as a database null of type int, so whether the
            // search narrows by handset is decided by the function.
            ObjectParameter handsetIdParameter;
            if (handsetId.HasValue)
            {
                handsetIdParameter = new ObjectParameter("HandsetId", handsetId);
            }
            else
            {
                handsetIdParameter = new ObjectParameter("HandsetId", typeof(int));
            }
            return base.ExecuteFunction<Nullable<int>>("GetGamesByKeyword", portalIdParameter, keywordParameter, handsetIdParameter);
        }

        /// <summary>
        /// Takes the same three arguments as GetGamesByKeyword and builds identical parameters. It
        /// differs only in reading each row into a GetGameNamesByKeyword_Result object instead of a
        /// single nullable int, with the columns mapped onto that type by the model.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<GetGameNamesByKeyword_Result> GetGameNamesByKeyword(Nullable<int> portalId, string keyword, Nullable<int> handsetId)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
            ObjectParameter keywordParameter;
            if (keyword != null)
            {
                keywordParameter = new ObjectParameter("Keyword", keyword);
            }
            else
            {
                keywordParameter = new ObjectParameter("Keyword", typeof(string));
            }
            ObjectParameter handsetIdParameter;
            if (handsetId.HasValue)
            {
                handsetIdParameter = new ObjectParameter("HandsetId", handsetId);
            }
            else
            {
                handsetIdParameter = new ObjectParameter("HandsetId", typeof(int));
            }
            // As with the other ObjectResult methods, the rows are fetched as the caller
            // enumerates them, and enumerating the same result a second time is not allowed.
            return base.ExecuteFunction<GetGameNamesByKeyword_Result>("GetGameNamesByKeyword", portalIdParameter, keywordParameter, handsetIdParameter);
        }

        /// <summary>
        /// Returns the nullable int rows of GetGamesBySameBuyer for a portal and a content id. A
        /// null contentId is sent as a typed database null, so the call still runs instead of
        /// failing here.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<Nullable<int>> GetGamesBySameBuyer(Nullable<int> portalId, Nullable<int> contentId)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }

            ObjectParameter contentIdParameter;
            if (contentId.HasValue)
            {
                contentIdParameter = new ObjectParameter("ContentId", contentId);
            }
            else
            {
                contentIdParameter = new ObjectParameter("ContentId", typeof(int));
            }

            // Each row may be null, so callers that collect ids should skip or handle null entries
            // before using them as keys.
            return base.ExecuteFunction<Nullable<int>>("GetGamesBySameBuyer", portalIdParameter, contentIdParameter);
        }

        /// <summary>
        /// Sends a handset id and a user agent id to AddHandsetUserAgent and returns the
        /// affected-row count. Nothing here stops the same pair from being sent twice; what a
        /// repeated pair does is decided by the function, and the returned count is the only sign
        /// of it.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int AddHandsetUserAgent(Nullable<int> handsetId, Nullable<int> userAgentId)
        {
            ObjectParameter handsetIdParameter;
            if (handsetId.HasValue)
            {
                handsetIdParameter = new ObjectParameter("HandsetId", handsetId);
            }
            else
            {
                handsetIdParameter = new ObjectParameter("HandsetId", typeof(int));
            }

            ObjectParameter userAgentIdParameter;
            if (userAgentId.HasValue)
            {
                userAgentIdParameter = new ObjectParameter("UserAgentId", userAgentId);
            }
            else
            {
                userAgentIdParameter = new ObjectParameter("UserAgentId", typeof(int));
            }

            // Both ids are sent even when one is null, so a null argument reaches the function as
            // a typed null rather than being filtered out here.
            return base.ExecuteFunction("AddHandsetUserAgent", handsetIdParameter, userAgentIdParameter);
        }

        /// <summary>
        /// Calls DeleteHandsetUserAgents with a single handset id and returns the affected-row
        /// count. A null handsetId is still sent, as a database null of type int, so the call goes
        /// ahead rather than being skipped.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int DeleteHandsetUserAgents(Nullable<int> handsetId)
        {
            ObjectParameter handsetIdParameter;
            if (handsetId.HasValue)
            {
                handsetIdParameter = new ObjectParameter("HandsetId", handsetId);
            }
            else
            {
                handsetIdParameter = new ObjectParameter("HandsetId", typeof(int));
            }

            return base.ExecuteFunction("DeleteHandsetUserAgents", handsetIdParameter);
        }

        /// <summary>
        /// Asks GetUserAgentIdsToCopy for user agent ids, given a source handset and a destination
        /// handset, and returns them as nullable ints. The rows are read while the result is
        /// enumerated, so the context and its connection must stay usable until the caller has
        /// finished reading.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<Nullable<int>> GetUserAgentIdsToCopy(Nullable<int> sourceHandsetId, Nullable<int> destinationHandsetId)
        {
            ObjectParameter sourceHandsetIdParameter;
            if (sourceHandsetId.HasValue)
            {
                sourceHandsetIdParameter = new ObjectParameter("SourceHandsetId", sourceHandsetId);
            }
            else
            {
                sourceHandsetIdParameter = new ObjectParameter("SourceHandsetId", typeof(int));
            }
            // Source and destination are independent arguments: passing the same id for both, or
            // null for either, is handed to the function without any check.
            ObjectParameter destinationHandsetIdParameter;
            if (destinationHandsetId.HasValue)
            {
                destinationHandsetIdParameter = new ObjectParameter("DestinationHandsetId", destinationHandsetId);
            }
            else
            {
                destinationHandsetIdParameter = new ObjectParameter("DestinationHandsetId", typeof(int));
            }
            return base.ExecuteFunction<Nullable<int>>("GetUserAgentIdsToCopy", sourceHandsetIdParameter, destinationHandsetIdParameter);
        }

        /// <summary>
        /// Calls GetSubscriberLifetimeValue with a portal and a date range and returns the
        /// affected-row count. The other four arguments, cNT, amountSpent, lTV and nbWeeks, are
        /// ObjectParameter objects the caller creates beforehand, with names and types that fit the
        /// import. Whatever the function places in them is read from those same objects after the
        /// call.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int GetSubscriberLifetimeValue(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, ObjectParameter cNT, ObjectParameter amountSpent, ObjectParameter lTV, ObjectParameter nbWeeks)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }

            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }

            // As in the other date-range methods, neither date is defaulted or validated; a null
            // is sent as a DateTime-typed database null.
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }

            // Only the first three parameters are built here. The caller-owned cNT, amountSpent,
            // lTV and nbWeeks follow in that order and are never replaced or reset by this method.
            return base.ExecuteFunction("GetSubscriberLifetimeValue", portalIdParameter, startDateParameter, endDateParameter, cNT, amountSpent, lTV, nbWeeks);
        }

        /// <summary>
        /// Returns the nullable int rows of Renewal_GetRenewalExecutionsNumber for a portal and
        /// date range. A caller that wants one number must take it from the sequence itself, for
        /// example with FirstOrDefault. No row and a row holding null both end up as null that way.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<Nullable<int>> Renewal_GetRenewalExecutionsNumber(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
            return base.ExecuteFunction<Nullable<int>>("Renewal_GetRenewalExecutionsNumber", portalIdParameter, startDateParameter, endDateParameter);
        }

        /// <summary>
        /// Passes a portal, a start date, an end date and eleven counters to
        /// Renewal_LogRenewalExecutionEnd, and returns the affected-row count. A counter left null
        /// is sent as a database null, which is not the same as 0. A caller that counted nothing
        /// must pass 0 to send 0.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int Renewal_LogRenewalExecutionEnd(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate, Nullable<int> newSubscription, Nullable<int> renewSubscription, Nullable<int> successMicroCharge, Nullable<int> retryTmrw_InsFunds, Nullable<int> retryTmrw_MsisdnNotAvailable, Nullable<int> retryTmrw_TwoWayBlocked, Nullable<int> sysCancelSub_AfterXDays, Nullable<int> sysCancelSub_NotReg, Nullable<int> sysCancelSub_ChangeOwner, Nullable<int> error, Nullable<int> undefined)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
            // From here on, each counter follows the same value-or-type rule. The parameter names
            // keep the underscores of the argument names, for example retryTmrw_InsFunds becomes
            // RetryTmrw_InsFunds.
            ObjectParameter newSubscriptionParameter;
            if (newSubscription.HasValue)
            {
                newSubscriptionParameter = new ObjectParameter("NewSubscription", newSubscription);
            }
            else
            {
                newSubscriptionParameter = new ObjectParameter("NewSubscription", typeof(int));
            }
            ObjectParameter renewSubscriptionParameter;
            if (renewSubscription.HasValue)
            {
                renewSubscriptionParameter = new ObjectParameter("RenewSubscription", renewSubscription);
            }
            else
            {
                renewSubscriptionParameter = new ObjectParameter("RenewSubscription", typeof(int));
            }
            ObjectParameter successMicroChargeParameter;
            if (successMicroCharge.HasValue)
            {
                successMicroChargeParameter = new ObjectParameter("SuccessMicroCharge", successMicroCharge);
            }
            else
            {
                successMicroChargeParameter = new ObjectParameter("SuccessMicroCharge", typeof(int));
            }
            // Three retry counters and three cancellation counters follow. They are treated like
            // every other int, so a negative count is passed on unchanged.
            ObjectParameter retryTmrw_InsFundsParameter;
            if (retryTmrw_InsFunds.HasValue)
            {
                retryTmrw_InsFundsParameter = new ObjectParameter("RetryTmrw_InsFunds", retryTmrw_InsFunds);
            }
            else
            {
                retryTmrw_InsFundsParameter = new ObjectParameter("RetryTmrw_InsFunds", typeof(int));
            }
            ObjectParameter retryTmrw_MsisdnNotAvailableParameter;
            if (retryTmrw_MsisdnNotAvailable.HasValue)
            {
                retryTmrw_MsisdnNotAvailableParameter = new ObjectParameter("RetryTmrw_MsisdnNotAvailable", retryTmrw_MsisdnNotAvailable);
            }
            else
            {
                retryTmrw_MsisdnNotAvailableParameter = new ObjectParameter("RetryTmrw_MsisdnNotAvailable", typeof(int));
            }
            ObjectParameter retryTmrw_TwoWayBlockedParameter;
            if (retryTmrw_TwoWayBlocked.HasValue)
            {
                retryTmrw_TwoWayBlockedParameter = new ObjectParameter("RetryTmrw_TwoWayBlocked", retryTmrw_TwoWayBlocked);
            }
            else
            {
                retryTmrw_TwoWayBlockedParameter = new ObjectParameter("RetryTmrw_TwoWayBlocked", typeof(int));
            }
            ObjectParameter sysCancelSub_AfterXDaysParameter;
            if (sysCancelSub_AfterXDays.HasValue)
            {
                sysCancelSub_AfterXDaysParameter = new ObjectParameter("SysCancelSub_AfterXDays", sysCancelSub_AfterXDays);
            }
            else
            {
                sysCancelSub_AfterXDaysParameter = new ObjectParameter("SysCancelSub_AfterXDays", typeof(int));
            }
            ObjectParameter sysCancelSub_NotRegParameter;
            if (sysCancelSub_NotReg.HasValue)
            {
                sysCancelSub_NotRegParameter = new ObjectParameter("SysCancelSub_NotReg", sysCancelSub_NotReg);
            }
            else
            {
                sysCancelSub_NotRegParameter = new ObjectParameter("SysCancelSub_NotReg", typeof(int));
            }
            ObjectParameter sysCancelSub_ChangeOwnerParameter;
            if (sysCancelSub_ChangeOwner.HasValue)
            {
                sysCancelSub_ChangeOwnerParameter = new ObjectParameter("SysCancelSub_ChangeOwner", sysCancelSub_ChangeOwner);
            }
            else
            {
                sysCancelSub_ChangeOwnerParameter = new ObjectParameter("SysCancelSub_ChangeOwner", typeof(int));
            }
            // error and undefined are ordinary nullable ints like the counters above; nothing here
            // treats them differently.
            ObjectParameter errorParameter;
            if (error.HasValue)
            {
                errorParameter = new ObjectParameter("Error", error);
            }
            else
            {
                errorParameter = new ObjectParameter("Error", typeof(int));
            }
            ObjectParameter undefinedParameter;
            if (undefined.HasValue)
            {
                undefinedParameter = new ObjectParameter("Undefined", undefined);
            }
            else
            {
                undefinedParameter = new ObjectParameter("Undefined", typeof(int));
            }
            // All fourteen parameters are passed in one array: portal, two dates and eleven
            // counters. A new counter needs its own parameter block and must also be added to this
            // list, or it will never reach the function.
            return base.ExecuteFunction("Renewal_LogRenewalExecutionEnd", portalIdParameter, startDateParameter, endDateParameter, newSubscriptionParameter, renewSubscriptionParameter, successMicroChargeParameter, retryTmrw_InsFundsParameter, retryTmrw_MsisdnNotAvailableParameter, retryTmrw_TwoWayBlockedParameter, sysCancelSub_AfterXDaysParameter, sysCancelSub_NotRegParameter, sysCancelSub_ChangeOwnerParameter, errorParameter, undefinedParameter);
        }

        /// <summary>
        /// Sends a portal, a start date and subscriptionToRenew to Renewal_LogRenewalExecutionStart
        /// and returns the affected-row count. This method and Renewal_LogRenewalExecutionEnd take
        /// their portal and start date as separate arguments; nothing here carries a value from one
        /// call to the other.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public int Renewal_LogRenewalExecutionStart(Nullable<int> portalId, Nullable<global::System.DateTime> startDate, Nullable<int> subscriptionToRenew)
        {
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("PortalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("PortalId", typeof(int));
            }
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
            ObjectParameter subscriptionToRenewParameter;
            if (subscriptionToRenew.HasValue)
            {
                subscriptionToRenewParameter = new ObjectParameter("SubscriptionToRenew", subscriptionToRenew);
            }
            else
            {
                subscriptionToRenewParameter = new ObjectParameter("SubscriptionToRenew", typeof(int));
            }
            // There is no end date and no counter here; only these three parameters are sent.
            return base.ExecuteFunction("Renewal_LogRenewalExecutionStart", portalIdParameter, startDateParameter, subscriptionToRenewParameter);
        }

        /// <summary>
        /// Reads ActionTrackingReport rows for a portal and date range into
        /// ActionTrackingReport_Result objects. Its parameter is spelled PortalID, while several
        /// other methods here spell it PortalId. When copying a block between methods, keep the
        /// spelling the target method already uses, since parameters are bound by name.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<ActionTrackingReport_Result> ActionTrackingReport(Nullable<int> portalID, Nullable<global::System.DateTime> startDate, Nullable<global::System.DateTime> endDate)
        {
            ObjectParameter portalIDParameter;
            if (portalID.HasValue)
            {
                portalIDParameter = new ObjectParameter("PortalID", portalID);
            }
            else
            {
                portalIDParameter = new ObjectParameter("PortalID", typeof(int));
            }
    
            ObjectParameter startDateParameter;
            if (startDate.HasValue)
            {
                startDateParameter = new ObjectParameter("StartDate", startDate);
            }
            else
            {
                startDateParameter = new ObjectParameter("StartDate", typeof(global::System.DateTime));
            }
    
            ObjectParameter endDateParameter;
            if (endDate.HasValue)
            {
                endDateParameter = new ObjectParameter("EndDate", endDate);
            }
            else
            {
                endDateParameter = new ObjectParameter("EndDate", typeof(global::System.DateTime));
            }
            
            // Nothing is read until the caller enumerates the result, so a failure inside the
            // function may only surface at that point rather than at this line.
            return base.ExecuteFunction<ActionTrackingReport_Result>("ActionTrackingReport", portalIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Looks up handset ids for a user agent string, with autoMap passed as a nullable bool.
        /// The parameter names here begin in lower case, as userAgent and autoMap. Rows come back
        /// as nullable ints, so the caller must handle both an empty result and a null row.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<Nullable<int>> HandsetDetection_GetHandsetIdByUserAgent(string userAgent, Nullable<bool> autoMap)
        {
            ObjectParameter userAgentParameter;
            // An empty user agent string is sent as an empty string, not as null. Only a null
            // reference takes the type-only branch.
            if (userAgent != null)
            {
                userAgentParameter = new ObjectParameter("userAgent", userAgent);
            }
            else
            {
                userAgentParameter = new ObjectParameter("userAgent", typeof(string));
            }
    
            ObjectParameter autoMapParameter;
            // null, true and false are three distinct autoMap inputs, because only null takes the
            // type-only branch.
            if (autoMap.HasValue)
            {
                autoMapParameter = new ObjectParameter("autoMap", autoMap);
            }
            else
            {
                autoMapParameter = new ObjectParameter("autoMap", typeof(bool));
            }
            
            return base.ExecuteFunction<Nullable<int>>("HandsetDetection_GetHandsetIdByUserAgent", userAgentParameter, autoMapParameter);
        }
    
        /// <summary>
        /// First of seven SupportTool activity-report wrappers. All seven take an msisdn and a
        /// portal id, and each returns rows of its own _Result type from the import of the same
        /// name.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_ActionTracking_Result> SupportTool_Report_ActivityReport_ActionTracking(string msisdn, Nullable<int> portalId)
        {
            ObjectParameter msisdnParameter;
            // msisdn is forwarded as given, with no format check or normalisation, so differently
            // written forms of one number reach the function as different strings.
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
            
            // The row type is fixed by the generic argument. If the import's columns change,
            // SupportTool_Report_ActivityReport_ActionTracking_Result has to change with them.
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_ActionTracking_Result>("SupportTool_Report_ActivityReport_ActionTracking", msisdnParameter, portalIdParameter);
        }
    
        /// <summary>
        /// Uses the same two arguments and the same parameter construction as the action-tracking
        /// report. Only the import name and the row type differ.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_CanceledSubcription_Result> SupportTool_Report_ActivityReport_CanceledSubcription(string msisdn, Nullable<int> portalId)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
            
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_CanceledSubcription_Result>("SupportTool_Report_ActivityReport_CanceledSubcription", msisdnParameter, portalIdParameter);
        }
    
        /// <summary>
        /// Again takes msisdn and portalId only, and differs from the two reports above only in its
        /// import name and row type.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_PredownloadOrder_Result> SupportTool_Report_ActivityReport_PredownloadOrder(string msisdn, Nullable<int> portalId)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
            
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_PredownloadOrder_Result>("SupportTool_Report_ActivityReport_PredownloadOrder", msisdnParameter, portalIdParameter);
        }
    
        /// <summary>
        /// Adds a third argument, useBackupData. Like the other two, it becomes a typed null of
        /// bool when absent, so null, true and false reach the function as three distinct inputs.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_Sms_Result> SupportTool_Report_ActivityReport_Sms(string msisdn, Nullable<int> portalId, Nullable<bool> useBackupData)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
    
            ObjectParameter useBackupDataParameter;
            if (useBackupData.HasValue)
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", useBackupData);
            }
            else
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", typeof(bool));
            }
            
            // The three parameters are passed in the same order the method declares them, and the
            // rows are read into SupportTool_Report_ActivityReport_Sms_Result objects.
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_Sms_Result>("SupportTool_Report_ActivityReport_Sms", msisdnParameter, portalIdParameter, useBackupDataParameter);
        }
    
        /// <summary>
        /// Built exactly like the Sms report, with msisdn, portalId and useBackupData, but reading
        /// SupportTool_Report_ActivityReport_SubcriberTransaction_Result rows.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_SubcriberTransaction_Result> SupportTool_Report_ActivityReport_SubcriberTransaction(string msisdn, Nullable<int> portalId, Nullable<bool> useBackupData)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
    
            ObjectParameter useBackupDataParameter;
            if (useBackupData.HasValue)
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", useBackupData);
            }
            else
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", typeof(bool));
            }
            
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_SubcriberTransaction_Result>("SupportTool_Report_ActivityReport_SubcriberTransaction", msisdnParameter, portalIdParameter, useBackupDataParameter);
        }

        /// <summary>
        /// Takes only msisdn and portalId, like the first three reports, with no useBackupData
        /// argument, and returns SupportTool_Report_ActivityReport_Subcription_Result rows.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_Subcription_Result> SupportTool_Report_ActivityReport_Subcription(string msisdn, Nullable<int> portalId)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
            
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_Subcription_Result>("SupportTool_Report_ActivityReport_Subcription", msisdnParameter, portalIdParameter);
        }
    
        /// <summary>
        /// The third and last report that takes useBackupData. Its parameters are built exactly as
        /// in the Sms and SubcriberTransaction reports.
        /// </summary>
        [DbcMethod(DbcMethodType.FunctionImport)]
        public ObjectResult<SupportTool_Report_ActivityReport_Visit_Result> SupportTool_Report_ActivityReport_Visit(string msisdn, Nullable<int> portalId, Nullable<bool> useBackupData)
        {
            ObjectParameter msisdnParameter;
            if (msisdn != null)
            {
                msisdnParameter = new ObjectParameter("msisdn", msisdn);
            }
            else
            {
                msisdnParameter = new ObjectParameter("msisdn", typeof(string));
            }
    
            ObjectParameter portalIdParameter;
            if (portalId.HasValue)
            {
                portalIdParameter = new ObjectParameter("portalId", portalId);
            }
            else
            {
                portalIdParameter = new ObjectParameter("portalId", typeof(int));
            }
    
            ObjectParameter useBackupDataParameter;
            if (useBackupData.HasValue)
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", useBackupData);
            }
            else
            {
                useBackupDataParameter = new ObjectParameter("useBackupData", typeof(bool));
            }
            
            // As with every ObjectResult here, the rows are read while they are enumerated, so the
            // context must not be disposed before the caller has finished reading them.
            return base.ExecuteFunction<SupportTool_Report_ActivityReport_Visit_Result>("SupportTool_Report_ActivityReport_Visit", msisdnParameter, portalIdParameter, useBackupDataParameter);
        }

        #endregion
    }

}
