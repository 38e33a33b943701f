/*
 * Fixed identifiers in GUID text form (8-4-4-4-12 hex digits, no braces), held as public constants
 * on a static class that cannot be instantiated. Because they are const, the compiler copies their
 * values into every assembly that references them. Changing a value here therefore takes effect in
 * those callers only after they are rebuilt; until then they keep the old string.
 */
namespace Monitor.ComponentModel
{
    public static class DesktopComponentId
    {
        /// <summary>
        /// The values in this class mix uppercase and lowercase hex. Guid.Parse accepts both and
        /// gives equal Guid values for them, but ordinal string equality treats "AB" and "ab" as
        /// different. Whether a lookup matches therefore depends on whether the ids are compared as
        /// Guids or as strings.
        /// </summary>
        public const string FavoritesDesktopComponent = "C7F33822-3565-4404-BE03-C1F0F23D5AF0";

        public const string OpenProceduresDesktopComponent = "376B545D-81B1-44CD-AFCF-C18B5B4D614D";

        public const string LoadingPlanDesktopComponent = "9FDD47A1-41E7-4B6D-9D80-C6C802B33A6D";

        public const string OverloadedWorkCentersDesktopComponent = "2DA54709-CCD4-4922-9D7A-C8660FD8943F";

        public const string InboxEinvoiceXMLDesktopComponent = "1ED50381-6698-4A78-BD68-B517FCD83B45";

        public const string CrediflowInvoiceStatusDesktopComponent = "EF50906E-EABE-461E-A8F8-E3261CB7F86B";

        public const string InvoicingLogDesktopComponent = "8CB0AED2-046F-4DF4-A706-8466D6B2BD30";

        public const string NewCustomersDesktopComponent = "793F43E5-4521-4658-9898-61ABDF84D782";

        /// <summary>
        /// Lowercase hex, unlike the entries above it; as a string it does not equal the same GUID
        /// written in uppercase.
        /// </summary>
        public const string NewPartDesktopComponent = "496e4746-9afa-4ee8-be0c-f88b72102835";

        public const string StatusOfOutgoingEinvoicesDesktopComponent = "3A200A44-0276-4CB5-A966-73FDD596776A";

        public const string BulletinBoardDesktopComponent = "25993493-3D49-426D-ADAC-7EF43A3645AC";

        public const string DeliveryReliabilityDesktopComponent = "22975A18-0E64-4DDB-AAE4-7348DA17E013";

        public const string PerformanceResponseTimeDesktopComponent = "F3503B22-41DE-4113-9007-1F541B3F515E";

        /// <summary>
        /// Also lowercase; parsing either casing yields the same Guid, but a case-sensitive string
        /// match does not.
        /// </summary>
        public const string LedgerSummaryDesktopComponent = "3dc546da-488d-4717-a462-a4d3e98c6fff";

        public const string InboxForMonitorToMonitorDesktopComponent = "EF23A3B5-D740-471D-AF38-E125E56D26E7";

        public const string OrderInflowDesktopComponent = "49C81E18-EB79-4B50-8A89-5D23D46A2018";

        public const string ControlOfBasicDataForPartsDesktopComponent = "A4799809-B16D-437B-A69C-452F08911E2D";

        public const string PerformanceProcedureStartUpDesktopComponent = "60ABDF52-F0E0-4557-A348-AFB38F845008";

        public const string FutureDeliveryReliabilityDesktopComponent = "CE88958D-DBE1-4696-BC7D-A525EFA70748";

        public const string FutureDeliveryReliabilityIndexDesktopComponent = "78112F2C-587D-4608-9FD5-7EB2273B2BC7";

        public const string StatusForBankConnectDesktopComponent = "F5DCEBC3-9CA8-4F65-95FC-2357496F8331";

        public const string StatusForNetboxDesktopComponent = "73ECEB95-C72A-45AA-8DCF-1F7AE3FD6A02";

        public const string TasksAbsenceDesktopComponent = "4d9aeeb5-c22a-482f-8b82-2e6f6a08031b";

        public const string TasksEIMDesktopComponent = "3A83AEC0-C878-49A2-B446-CFE35825D324";

        public const string TasksActivitiesDesktopComponent = "7C8ABFDD-DE79-4C4B-8E0A-28E36FBBA163";

        public const string WebsiteDesktopComponent = "9FF772F4-1062-4B82-9215-02BE7B58C019";

        public const string AltinnDesktopComponent = "8E1AAB91-932F-4B8B-8F5C-27D65870962C";

        /// <summary>
        /// This entry and the next one are lowercase, so the casing rule above applies to both.
        /// </summary>
        public const string AccountsReceivableOverdueInvoicesDesktopComponent = "70b8e7e3-e30c-4031-824f-7fccdb08aacd";

        public const string AccountsPayableOverdueInvoicesDesktopComponent = "317db472-00c8-4010-bbef-07552ef4d4ba";

        public const string CustomerOrderInflowChartDesktopComponent = "046CD8E4-94BC-42FA-B151-8F2A34C76AB7";

        public const string CustomerBudgetDeviationAnalysisChartDesktopComponent = "7641190d-9f75-47ed-8bfe-b1f8bd1bdff1";

        public const string SellerTableBudgetDeviationAnalysisDesktopComponent = "2b6e8589-ca61-4d94-ac5b-5c55982bd07f";

        public const string SkatDenmarkDesktopComponent = "6D03C955-507E-449A-A55B-C08BEA74690D";

        public const string PartBudgetDeviationAnalysisChartDesktopComponent = "8303238c-c398-4373-8a3c-b1d612044aac";

        public const string SellerBudgetDeviationAnalysisChartDesktopComponent = "0f040046-2082-4d1d-a8c7-3188ee18a1c0";

        /// <summary>
        /// Its suffix is StartPageComponent rather than DesktopComponent, but its value has the
        /// same GUID format as the rest.
        /// </summary>
        public const string ShortcutStartPageComponent = "BC41854C-8C15-4CFA-9994-3CB37598AAD0";

        public const string BankIntegrationAccountInfoDesktopComponent = "30bc9971-770a-444b-b648-cf1daa854d1a";

        public const string EimOverviewDesktopComponent = "9dcbc18a-c961-4a48-b141-6c8261245a19";

        public const string ApprovePurchaseOrderStartPageComponent = "0E7E8741-D115-4B7C-8293-424FBCEF2BDA";

        public const string LaggingPurchaseOrderDesktopComponent = "FADC8789-6A18-4B16-ACC7-06A937A6A6A1";

        /// <summary>
        /// A new entry needs a GUID that is not already used above; a repeated value would make two
        /// constant names resolve to the same identifier.
        /// </summary>
        public const string SupplierRatingDesktopComponent = "36718F39-E199-4520-B431-745A8C3A3BF2";
    }
}
