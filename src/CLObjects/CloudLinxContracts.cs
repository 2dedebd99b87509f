/*
 * Declares managed COM views of one user interface and several data records, so managed code can
 * read and write them across the COM boundary. The _CLUser interface has no managed bodies, so
 * each property access goes straight to the COM object behind it. The structs are laid out
 * sequentially with 4-byte packing. Strings travel as BSTRs, nested records sit inline, other
 * objects are COM interface pointers, and lists are SAFEARRAYs of records.
 * PreviousRevisionOrderHeaderBean embeds PromotionBean, which embeds SpecialCreditTermsBean, so a
 * layout change in an inner struct shifts every later offset in the outer ones.
 */
namespace CLObjects {
    /// <summary>
    /// ComImport with Guid means managed code never creates this interface itself: the runtime
    /// casts COM objects to it by interface ID. TypeIdentifier gives it a type-equivalence
    /// identity, so the runtime treats it as the same type as other definitions that carry that
    /// identity. Calls bind to vtable slots in declaration order, so reordering or inserting
    /// members would call the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D69194B8-3391-4A2C-95B1-F4C50192368F")]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface _CLUser {
        /// <summary>
        /// Late-bound IDispatch callers reach Name by this DispId. The id is repeated on both
        /// accessors so that get and put resolve to the same dispatch member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027101)]
        string Name {
            // The getter returns a BSTR, which the marshaller converts to a managed string and
            // then frees, so callers never own the native buffer.
            [System.Runtime.InteropServices.DispId(1745027101)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [In] marks the value as passed only into the call. The marshaller builds a temporary
            // BSTR for the call and copies nothing back.
            [System.Runtime.InteropServices.DispId(1745027101)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// IsCooper has no MarshalAs, so on a COM interface this bool marshals as a 16-bit
        /// VARIANT_BOOL, where -1 is true and 0 is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027095)]
        bool IsCooper {
            [System.Runtime.InteropServices.DispId(1745027095)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1745027095)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    #region ComCloudLinxDataBeans

    /// <summary>
    /// With Sequential layout and Pack = 4, no field aligns beyond 4 bytes. Example: Changed fills
    /// offsets 0–1, two padding bytes follow, and the GID BSTR pointer starts at offset 4 in both
    /// 32-bit and 64-bit processes. Fields are matched by position, not by name, so the declaration
    /// order here is the binary contract.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.TypeIdentifier("44020b94-c075-4830-bf54-5413fc6b1c10", "CLObjects.PromotionBean")]
    [System.Runtime.InteropServices.Guid("CC2F1FCC-EB6F-4FBE-87C0-AE3C38013AB4")]
    public struct PromotionBean {
        public short Changed;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string GID;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Code;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Description;
        /// <summary>
        /// Dates such as ExpirationDate and StartDate are plain text. Nothing here parses or
        /// validates them, so any format rules belong to the code on either side.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ExpirationDate;
        public GLCodeBean GLCode;
        /// <summary>
        /// SpecialCreditTermsBean is a struct, so its two BSTR fields are stored inline between
        /// GLCode and StartDate. Copying a PromotionBean therefore copies them too.
        /// </summary>
        public SpecialCreditTermsBean specialCreditTerms;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string StartDate;
    }

    /// <summary>
    /// Holds only two BSTR pointers. That makes it 8 bytes in a 32-bit process and 16 in a 64-bit
    /// one, since 8-byte pointers under Pack = 4 need no padding between them.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.TypeIdentifier("44020b94-c075-4830-bf54-5413fc6b1c10", "CLObjects.SpecialCreditTermsBean")]
    [System.Runtime.InteropServices.Guid("879AE96B-141A-4C0B-B761-59D7F6B4FD07")]
    public struct SpecialCreditTermsBean {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string GID;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Description;
    }

    /// <summary>
    /// A flat order-header record that mixes BSTR text, 16-bit short fields, inline structs, COM
    /// interface pointers and SAFEARRAYs. Each field's offset depends on every field before it, so
    /// a new field must sit at the same position it holds in the unmanaged definition.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    [System.Runtime.InteropServices.TypeIdentifier("44020b94-c075-4830-bf54-5413fc6b1c10", "CLObjects.PreviousRevisionOrderHeaderBean")]
    [System.Runtime.InteropServices.Guid("0092BD8D-7E5C-4D83-AC5C-418D5DA4E70D")]
    public struct PreviousRevisionOrderHeaderBean {
        /// <summary>
        /// Many flags in this struct are shorts, not bools. That keeps each one a fixed 2 bytes in
        /// the layout, and its values are read as raw numbers.
        /// </summary>
        public short Changed;
        public AddressBean ShipToAddress;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string shipToSelectionCode;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string manufacturerGID;
        public NationalAccountBean NationalAccount;
        public short groupByBrand;
        public short groupByGroupCode;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string USTaxPercent;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string DistributorContact;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ShipToName2;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ShipToName1;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string projectStateCode;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string GID;
        public short shipCompleteOnly;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string submissionDate;
        public short transitionFromHFRToCO;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string doNotShipBeforeShipDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string agentContact;
        /// <summary>
        /// Distributor is a COM interface pointer (UnmanagedType.Interface), so the struct refers
        /// to a live COM object instead of holding a copy of its data. shippingMethod, ShipFrom and
        /// alternateAddress follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public CLCustomer Distributor;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string QuoteGID;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string OrderNumber;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderTypeCode;
        /// <summary>
        /// This field uses the same SpecialCreditTermsBean inline layout as PromotionBean, so a
        /// change to that struct moves every later field here.
        /// </summary>
        public SpecialCreditTermsBean specialCreaditTerms;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string PODate;
        public GLCodeBean miscellaneousChargeCode;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string requestedShipDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public CLShippingMethod shippingMethod;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderStatusDate;
        /// <summary>
        /// numCommisionableSalesPersons is a separate field. Nothing in these definitions keeps it
        /// equal to the length of commisionableSalesPersons, so whoever fills the struct sets both.
        /// </summary>
        public short numCommisionableSalesPersons;
        /// <summary>
        /// The list is marshalled as a SAFEARRAY of VT_RECORD elements whose record type is
        /// CommissionableSalesPersonBean. The managed field is declared only as System.Array, so
        /// readers must cast each element to that type themselves.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CLObjects.CommissionableSalesPersonBean))]
        public System.Array /* CLObjects.CommissionableSalesPersonBean[] */ commisionableSalesPersons;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string approvalStatusCode;
        public short canadianPST;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string requestedDeliveryDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderCUDCode;
        public short holdForRelease;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string CreationDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string factoryCommittedDate;
        public short lotPriced;
        public short showPrices;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderStatusCode;
        public GLCodeBean GLCode;
        public short lotInvoiced;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string deliveryContact;
        public PromotionBean Promotion;
        public short numCommissionableAgents;
        /// <summary>
        /// Uses the same SAFEARRAY-of-records pattern as commisionableSalesPersons, with
        /// CommissionableAgentBean elements and numCommissionableAgents as its separate count.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType = typeof(CLObjects.CommissionableAgentBean))]
        public System.Array /* CLObjects.CommissionableAgentBean[] */ commissionableAgents;
        public short cancelBackOrder;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string deliveryContactPhone;
        public AgentBeanBase Agent;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ProjectName;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string PONumber;
        public short OrderRevision;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string cooperOrderNumber;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public CLDistributionCenter ShipFrom;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ProjectCity;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ProjectZipCode;
        public short OutOfTerritory;
        public short groupByLineDesignation;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string miscellaneousCharge;
        /// <summary>
        /// OrderTotal and the commission dollar and percentage values are BSTR text. Any arithmetic
        /// needs conversion outside this struct, and conversion rules such as decimal separators
        /// are not set here.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string OrderTotal;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderPremiumCommissionDollar;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderPremiumCommissionPercentage;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderRegularCommissionDollar;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderRegularCommissionPercentage;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string agentCmntLastUser;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string agentCmntLastDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string allCmntLastUser;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string allCmntLastDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string cooperCmntLastDate;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string cooperCmntLastUser;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string changeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string addrChangeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string shipDatesChangeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string shippingChangeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string promoChangeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string orderTotalChangeRequestStatus;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string CFPONumber;
        public NationalAccountBean CFNationalAccount;
        /// <summary>
        /// changedOrderTotal is the struct's only floating-point field. Under Pack = 4 its 8 bytes
        /// start on the next multiple of 4 rather than of 8: if the previous field ended at offset
        /// 132, it starts at 132, not 136.
        /// </summary>
        public double changedOrderTotal;
        /// <summary>
        /// isCurrentRevision is a short like the other flags, so code that reads it compares
        /// numbers instead of reading a bool.
        /// </summary>
        public short isCurrentRevision;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string FreightTermOverride;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string ShippingCondition;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string carrierID;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string alternateName1;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string alternateName2;
        /// <summary>
        /// alternateAddress is the last field, so the struct's total size ends with this interface
        /// pointer. A field appended after it changes no earlier offset, but it must also exist in
        /// the unmanaged definition, or the sizes would no longer match.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public CLAddress alternateAddress;
    }

    #endregion
}
