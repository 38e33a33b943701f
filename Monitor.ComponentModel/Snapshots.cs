/*
 * Declares the shared enumerations and string-constant tables of the Monitor.ComponentModel
 * namespace; it has no executable logic, only types and compile-time values. Most enums give their
 * members explicit integer values, so the number, not the member name or position, is what a
 * stored or transmitted value maps back to. A few rely on implicit numbering from zero, where
 * inserting or reordering a member shifts every later value. Several enums carry the Flags
 * attribute and use power-of-two values so they can be combined with bitwise OR. Many members
 * carry a Translation attribute with a numeric argument. PresentationId, ScheduledEventId and
 * SectionId hold GUID-formatted string constants.
 */
using System;

#nullable enable
namespace Monitor.ComponentModel
{
    /// <summary>
    /// The ApiEnum attribute pairs this enum with the type-name string given as its first argument,
    /// so renumbering or removing a member here may put it out of step with that name's users.
    /// </summary>
    [ApiEnum("Monitor.API.Common.MailMethod", false)]
    public enum MailMethod
    {
        [Translation(15643)]
        ClientBasedOutlook = 0,

        /// <summary>
        /// Value 1 is skipped: casting 1 to MailMethod gives an unnamed value that Enum.IsDefined
        /// reports as undefined and ToString renders as "1", and default(MailMethod) is
        /// ClientBasedOutlook.
        /// </summary>
        [Translation(15645)]
        ServerBasedExchange = 2,

        [Translation(15646)]
        ServerBasedSmtp = 3,

        [Translation(68659)]
        ServerBasedExchangeOnline = 4,
    }

    /// <summary>
    /// Values run 0 to 2 without gaps, so default(MonitorDatabaseDialect) is SqlAnywhere; an
    /// uninitialized field reads as that dialect rather than as no dialect.
    /// </summary>
    [Serializable()]
    [ApiEnum("Monitor.API.Common.MonitorDatabaseDialect", false)]
    public enum MonitorDatabaseDialect
    {
        [Translation(56103)]
        SqlAnywhere = 0,

        [Translation(56104)]
        MicrosoftSqlServer = 1,
        
        [Translation(81018)]
        PostgreSql = 2,
    }

    /// <summary>
    /// Bit flags where None is the empty set and both hints together are TruncateToAscii |
    /// TreatEnumAsByte = 1 | 2 = 3. Test one hint with HasFlag or a bitwise AND rather than with
    /// equality, because the combined value 3 equals neither member.
    /// </summary>
    [Flags]
    public enum OptimizationHint
    {
        None = 0,

        TruncateToAscii = 1,

        TreatEnumAsByte = 2,
    }

    /// <summary>
    /// Explicit values 0 to 3; default(PathType) is LocalServerDrives, so an unset path type
    /// behaves as local drives.
    /// </summary>
    public enum PathType
    {
        [Translation(20380)]
        LocalServerDrives = 0,

        [Translation(20381)]
        UncServerShare = 1,

        [Translation(69745)]
        SharePoint = 2,

        [Translation(71909)]
        AvailablePaths = 3,
    }

    /// <summary>
    /// Today is 0 and so is the default value of this enum; NextWorkday must be chosen explicitly.
    /// </summary>
    public enum PaymentDateForOverdueElectronicHolidayOption
    { 
        [Translation(6149)]
        Today = 0,

        [Translation(13781)]
        NextWorkday = 1
    }

    /// <summary>
    /// Values 0 to 3 are explicit; default(PaymentExchangeRateType) is CurrentRate.
    /// </summary>
    public enum PaymentExchangeRateType
    {
        [Translation(11043)]
        CurrentRate = 0,

        [Translation(11044)]
        InvoiceRate = 1,

        [Translation(11045)]
        PaymentDateRate = 2,

        /// <summary>
        /// Of the four members, only this one carries a CountrySpecific attribute, tied to the
        /// Poland country package type, in addition to its Translation.
        /// </summary>
        [Installation.CountrySpecific(Installation.CountryPackageType.Poland)]
        [Translation(78742)]
        CurrencyDatesExchangeRate = 3,
    }

    /// <summary>
    /// Members take implicit values in declaration order, None = 0 through No = 7, so inserting or
    /// reordering a member changes the number of every member after it; a default PickerResult is
    /// None.
    /// </summary>
    public enum PickerResult
    {
        None,
        Ok,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }

    /// <summary>
    /// Explicit values 0 to 2; default(PositionNumbersWhenInsertingNewRow) is InsertPosRecalculate.
    /// </summary>
    public enum PositionNumbersWhenInsertingNewRow
    {
        [Translation(81927)]
        InsertPosRecalculate = 0,

        [Translation(81928)]
        InsertPosManually = 1,

        [Translation(81929)]
        RecalculateAll = 2,
    }

    /// <summary>
    /// Holds GUID-formatted string constants in one nested static class per list or display, each
    /// constant named after a grouping or layout. Because they are const, their text is copied into
    /// every assembly that references them at compile time, so a changed value reaches another
    /// assembly only after that assembly is rebuilt; const also lets them appear in switch case
    /// labels and attribute arguments.
    /// </summary>
    public static class PresentationId
    {
        public static class AccountsPayableLogListApp
        {
            public const string SummarizedOnSupplier = "207C6BAB-9029-4C6A-9EF5-1066A24DA5F5";
        }

        public static class AdministrateSupplierLinksList
        {
            public const string GroupedByPart = "8038890e-bfc0-4b69-8d61-daafcb2ce9dc";

            public const string GroupedBySupplier = "12a7b46a-872b-430a-8e5b-02ec3ac1efb5";
        }

        public static class BankAccountReconciliationList
        {
            public const string GroupedOnAccount = "ac6a9de9-c2d7-4f5e-89d1-838efff67d04";
        }

        public static class BankAccountReconciliationStatement
        {
            public const string GroupedOnAccount = "c77fd23b-4fdb-4406-a4df-fee1cb689248";
        }

        public static class BankAccountReconiliationEntry
        {
            public const string GroupedOnAccount = "538a0b53-eca9-4fe2-944a-74b497b6cdb8";
        }

        public static class CompareDeliverySchedulesDisplay
        {
            public const string GroupedByCustomerAndPart = "a5846ac8-a4b1-4904-87e0-3a6459593acb";

            public const string GroupedByCustomer = "328d0173-3812-4c9f-b3ea-54816fac6606";
        }

        public static class DeliveryLogListDetailed
        {
            public const string GroupedOnOrderNumber = "557b10bf-e309-483d-9518-338f13ca370f";
            public const string GroupedOnPickinglist = "98d7eb6f-7f09-4448-b318-c3215bb2cc34";
            public const string GroupedOnCustomer = "667bc98f-2fa5-468e-8e26-b2dbf28afdc1";
            public const string GroupedOnDeliveryDate = "08a78e90-4a0e-483a-ace2-b1a7168e1e82";
        }

        public static class DeliveryLogListPackages
        {
            public const string GroupedOnDeliveryNote = "a3d90bae-21c4-4807-ae8f-d09ad3a2acfa";
        }

        public static class DeliveryScheduleAnalysisDisplay
        {
            public const string Standard = "b0162ba5-0dd8-45ee-ac25-528e9f5cf76c";

            public const string StandardGroupedOnCustomerAndPart = "fdb8aa40-9c4d-4a29-b5e9-c8e46bb5e1a0";

            public const string StandardGroupedOnDeliveryScheduleAndCustomerAndPart = "0a6791f3-465c-4eca-ad7f-4447db03097f";
        }

        /// <summary>
        /// Twenty constants in four groups (plain, Future, Part, PartFuture), each group with
        /// Detailed and Total forms; only the Future and PartFuture groups add a third variant by
        /// planned date.
        /// </summary>
        public static class InternalDeliveryReliabilityList
        {
            public const string DetailedGroupedByWorkCenter = "77cdac10-f8bc-42cb-bce1-521eddd0f548";
            public const string DetailedGroupedByFinishDate = "ea42114c-5014-4483-a378-361511951bde";

            public const string TotalByWorkCenter = "1125d2b8-c3d5-430b-ae00-902af3f85ee3";
            public const string TotalByFinishDate = "39f9d1b4-d5a4-47b7-af9a-2b867f7b0445";

            //Future
            public const string DetailedFutureGroupedByWorkCenter = "cb2378fe-05b3-496a-93f8-9b45bc69df67";
            public const string DetailedFutureGroupedByFinishDate = "e8c6e2a7-43bd-4a26-9134-6cbc4aef852a";
            public const string DetailedFutureGroupedByPlannedFinishDate = "f5fc54a9-8933-4f1d-be42-c7cb44595cf3";

            public const string TotalFutureByWorkCenter = "1f19b978-d19a-4093-920d-5580c23137ce";
            public const string TotalFutureByFinishDate = "47576edc-aea4-44eb-b020-989e78b036c6";
            public const string TotalFutureByPlannedFinishDate = "6ecd52bd-7fc1-49f6-b53f-92a9e773353f";

            //Part
            public const string DetailedPartGroupedByPart = "44e0a564-5894-4e97-bc06-95e75459bcda";
            public const string DetailedPartGroupedByFinishDate = "769f7e03-68f4-4870-a345-f3243888f735";

            public const string TotalPartByPart = "71a3c171-0698-484d-b009-ae082cf4ffa5";
            public const string TotalPartByFinishDate = "2d780cde-6f8b-4c89-bef5-c6ebcbc3dcfe";

            //PartFuture
            public const string DetailedPartFutureGroupedByPart = "de21b6f1-a961-4d7d-94c7-838e6872eb05";
            public const string DetailedPartFutureGroupedByFinishDate = "2ece47cc-7a66-4984-816d-3394cfff48c3";
            public const string DetailedPartFutureGroupedByPlannedDate = "5fae32bb-d602-4669-9d01-9f4271e9cb85";

            public const string TotalPartFutureByPart = "fb7acc3c-2225-45ba-8350-d8fe80c0262a";
            public const string TotalPartFutureByFinishDate = "91f92970-efe3-4dea-915c-b3f656ada69a";
            public const string TotalPartFutureByPlannedFinishDate = "e254facc-d228-48b3-b76d-6fccfb2eba08";
        }

        public static class InventoryValueListApp
        {
            public const string ProjectDisplayGroupedByProject = "ab8c2c29-794f-4205-a563-57d970e8150c";

            /// <summary>
            /// This class mixes a lower-case value above with an upper-case one here; ordinal
            /// string comparison is case-sensitive, so a value rewritten in another case no longer
            /// equals the constant unless it is parsed as a Guid or compared ignoring case.
            /// </summary>
            public const string DetailedByLocationWithTraceability = "2088BA38-C403-4505-9516-42B370B1F29C";
        }

        /// <summary>
        /// Nineteen constants: four customer and invoice-date views, then five each for the Part,
        /// Seller and Customer budgets (detailed by year and by month, the same with a difference,
        /// and one total deviation by year and month).
        /// </summary>
        public static class InvoiceLogListApp
        {
            public const string DetailedOnCustomer = "3377AA3B-6EB4-485E-8574-0F5D864A7D9D";
            public const string SummarizedOnCustomer = "F9DA3E77-FD3C-4815-983D-F1EE3FD58228";
            public const string SummarizedOnInvoiceDate = "AEC760EB-2547-494A-9709-BBDA78E0B8C3";
            public const string PartBudgetDetailedGroupedByYear = "e3c9d7cc-d353-48f1-afcc-d4c6206a1b15";
            public const string DetailedAdjustIntrastatInformation = "E40BBA40-D1BF-46A8-8CF0-830FBC695CA2";

            public const string PartBudgetDetailedGroupedByMonth = "84f35007-b733-4aa6-8d45-7d7d5c9cc52a"; 
            public const string SellerBudgetDetailedGroupedByYear = "d85a13f8-a710-4366-8244-2a892c167fe8"; 
            public const string SellerBudgetDetailedGroupedByMonth = "9c6a9f4a-aeab-48dc-a388-1809fb1e4ddb"; 
            public const string CustomerBudgetDetailedGroupedByYear = "9d6ae9f9-1985-4f19-8e13-41fb312992af"; 
            public const string CustomerBudgetDetailedGroupedByMonth = "8c1f3058-b31f-4e68-a7c6-f15a0c1c7fdc";

            public const string PartBudgetDetailedWithDiffGroupByMonth = "29259d32-22e4-4718-afd3-599169554f89";
            public const string PartBudgetDetailedWithDiffGroupByYear = "c7d8a729-0829-41b7-89ed-d5bfffc2dbcf";
            public const string CustomerBudgetDetailedWithDiffGroupByMonth = "256fffd4-6b15-4cd9-bd64-fce76f2e8a35";
            public const string CustomerBudgetDetailedWithDiffGroupByYear = "5f8c1840-74a5-4843-b6be-48808997f2a8";
            public const string SellerBudgetDetailedWithDiffGroupByMonth = "0fa02a3a-fb63-45c1-873a-c9e7b7d6235a";
            public const string SellerBudgetDetailedWithDiffGroupByYear = "7b728fbf-f3bb-4947-ac46-469ba3dd6573";

            public const string TotalCustomerBudgetDeviationGroupByYearMonth = "12439408-0e4f-4eea-aed2-101ef07f8017";
            public const string TotalPartBudgetDeviationGroupByYearMonth = "d122f74e-24b9-4596-bbb4-68d96df26711";
            public const string TotalSellerBudgetDeviationGroupByYearMonth = "4b6a9bf3-1e2a-46be-b9a2-d2fce7bfe56f";
        }

        public static class LevelListApp
        {
            public const string ConsistsOfWhereUsedStandard = "E94CE71F-2581-4AB8-80B0-A9980B18C0D1";
            public const string ConsistsOfStandard = "0C8E9AAC-5AC6-43CB-964E-FA54AF60E6DF";
            public const string WhereUsedStandard = "A33DF658-A0FF-4C07-B065-4FEB34FE03C0";
        }

        public static class MaintenanceReportingDetailed
        {
            public const string General = "88320025-00ED-42FD-AA53-246119EBA29F";
            /// <summary>
            /// ServiceNumber also appears in MaintenanceReportingTotal with a different value; the
            /// nested class name is part of every reference, so the two constants never collide.
            /// </summary>
            public const string ServiceNumber = "47FEFC32-EABF-4997-A2B7-A7B0263B7B29";
            public const string SerialNumber = "89BBA343-85E1-4D2F-BEB1-BB4C85770EA5";

        }

        public static class MaintenanceReportingTotal
        {
            public const string ReportedWhen = "513027AD-0528-4A9E-8AAF-BB7EE27B6921";
            public const string MaintenanceType = "32C177D3-576B-4750-BD5F-40BCCB4B0A7E";
            public const string ServiceNumber = "E402E1DD-6B0B-49A4-BA45-F3A5B971126B";
        }

        public static class MeasuringDataLogApp
        {
            public const string DetailedGroupedByPartNumber = "B5D762DF-C75D-4522-ADA2-8C4816CDAC9F";
            public const string TrendStandard = "153D1A65-6D00-45ED-AFC0-CE6C7A932141";
            public const string TotalReportingStatusOfRowsPerOperation = "D3C9804E-F308-42A0-BEB3-595B79F63E5B";
            public const string TotalReportingStatusOfFormsPerOperation = "3A067E30-9640-4B0B-9F3C-B0020BCA78C0";
        }

        /// <summary>
        /// Mirrors the four names of MeasuringDataLogApp with PerPurchaseRow in place of
        /// PerOperation, and every value differs from its counterpart there.
        /// </summary>
        public static class MeasuringDataLogPurchaseApp
        {
            public const string DetailedGroupedByPartNumber = "F0F62004-CC64-4876-829B-94654E53EA1F";
            public const string TrendStandard = "692EA969-DF47-4F03-BF8D-02EDD35AE610";
            public const string TotalReportingStatusOfRowsPerPurchaseRow = "16BB61CD-CE43-4450-A4D3-BCA31434FCBB";
            public const string TotalReportingStatusOfFormsPerPurchaseRow = "61FA6A9A-636F-4964-905E-8B1EA7242D02";
        }

        public static class OperationListApp
        {
            public const string MeasuringDetailed = "5CEBB81A-D9EA-4950-82DF-0DDA6BB27C99";
        }

        public static class OrderInflowListApp
        {
            public const string DetailedOnCustomer = "1A0E49DB-AA62-4EDE-8AB5-71BFCCAA9719";
        }

        public static class PackagingPlanDisplay
        {
            public const string Standard = "9E0AFF77-1D54-4AE0-93C8-57463AACCD5C";
        }

        public static class PartOverviewListApp
        {
            public const string GroupedByCustomer = "d455d579-0771-4ab3-a286-a02fc02fb1fb";
        }

        public static class PaymentPlanList
        {
            public const string DetailedGroupedByOrder = "92826b5b-56ea-4b2c-8691-0724a6f54d63";
            public const string TotalSummedByOrder = "0853b199-96a0-4489-95cc-db98bf14e308";
        }

        public static class PredictedDeliveryReliabilityTotal
        {
            public const string GroupedOnCustomer = "C405847B-8655-49EF-B681-7BE222A917D7";
            public const string GroupedOnPart = "24E0F9BF-E67F-4DCE-89BE-69E720119B75";
            public const string GroupedOnNewFinishDate = "37B4EA50-9291-4803-B53F-2F26196615A1";
            public const string GroupedOnDeliveryDate = "C206D824-4564-4F16-BDC0-659C5D518A5A";
        }

        public static class PrintVatReportApp
        {
            public const string VatReportDetailedDisplayStandard = "b09693a5-5cb5-4979-971c-3c0a94021ab0";
            public const string VatReportDetailedInputAmountsDisplayStandard = "637854b3-0ce9-49d0-9964-85c90438260a";
            public const string VatReportDetailedOutputAmountsDisplayStandard = "6086060f-b421-440f-8729-1035a0136e0f";
            public const string VatReportDetailedTransactionsDisplayStandard = "fe3bd821-9ab9-457b-a41b-e229ab323745"; 
            public const string VatReportDetailedTransactionsDisplayPerVoucherRow = "28253FCD-D6AA-4697-AA3F-8151A06DFA28";
        }

        public static class ProjectMaterialCostUpdate
        {
            public const string WriteDown = "8e4c41b8-7ed4-4487-9712-d2325b1f6da7";
            public const string WriteUp = "02fcb17e-5632-4e9c-ac1a-333e83166524";
            public const string Log = "b92b4bbd-f414-4f9b-b034-116df2c24e37";
        }

        public static class ProjectRevenueCalculationApp
        {
            public const string ReprintGroupedByProject = "bc563189-ee96-4da9-ae42-bf9d41255912";
        }

        public static class PurchaseOrderLeadTimeList
        {
            public const string PurchaseOrderLeadTimeListPrintLeadTime = "f3512f60-4fb2-4484-889f-e0052a0612bc";
            public const string PurchaseOrderLeadTimeListDesiredLeadTime = "f9881fbf-360b-463d-a9d3-86db6d1e5a3d";
            public const string PurchaseOrderLeadTimeListActualLeadTime = "51860d33-8f2a-48bf-acf9-a99fe3cae85d";
            public const string PurchaseOrderLeadTimeListInitialLeadTime = "789d7265-6c73-4a24-bacd-51e85d6de81b";
            public const string PurchaseOrderLeadTimeListPlannedLeadTime = "a54e80be-a026-4619-8a3d-e18cd66ebb74";
            public const string PurchaseOrderLeadTimeListTotalBySupplier = "9927fa00-87c0-4b7a-b6af-d1aafdbaab97";
            public const string PurchaseOrderLeadTimeListTotalByPart = "a313a01e-26f4-4300-b7f0-c8f67b510958";
            public const string PurchaseOrderLeadTimeListConfirmationLeadTime = "69fa291d-8a7e-4d9b-b07e-6fb3385a53be";
        }

        public static class ReceivingInspectionApp
        {
            public const string PlannedReceivingInspectionDisplayStandard = "4be0927b-ef8d-4848-9324-205bbf3cb8ff";
        }

        public static class RefillListManufacturing
        {
            public const string Standard = "BE673668-DEA3-4331-AEDD-EA3A47938C06";
        }

        public static class RefillListPurchase
        {
            public const string Standard = "20D7D5AF-5174-4363-834E-7B01A1A8A8B0";
        }

        public static class SalesAgreementInflowListApp
        {
            public const string DetailedGroupedByLoggingTime = "65f7bf94-f078-4cc6-abba-6ecc7a23ce33";
            public const string DetailedGroupedByCustomer = "40ef7413-3474-4e98-be4a-c5e0df064698";
            public const string DetailedGroupedByAgreement = "08e64c0d-5f2e-4093-98f5-1c05e2a28ad5";
            public const string TotalGroupedByLoggingTime = "6593e968-151e-4d9f-afb3-b291766d65c5";
            public const string TotalGroupedByCustomer = "da3f11fe-486d-44ce-866f-9591c6163e57";
            public const string TotalGroupedByAgreement = "caba7c50-71ad-45d9-b2f9-51d2365ba8d7";
        }

        public static class SalesAgreementListApp
        {
            public const string DetailedGroupedByCustomer = "82e89346-5b79-4afa-aeb2-568f7bb881dc";
            public const string DetailedGroupedByPartNumber = "54bfcd94-541d-4e10-8829-52b1916c4b2c";
        }

        public static class SearchManagementAccountingDetailed
        {
            public const string GroupedOnOrderNumber = "9548A072-760B-4E03-B474-64D5AA1D76A4";
            public const string GroupedOnPartNumber = "D7259C1A-7D97-4383-AAFB-EE628A2DA1ED";
            public const string GroupedOnAccount = "81EC657A-13CA-4E20-A790-8617A9B8FE7A";
        }

        public static class SearchManagementAccountingTotal
        {
            public const string SummarizedByOrderNumber = "25CB4638-8EEC-4FCA-A62F-15EBD526951C";
            public const string SummarizedByPartNumber = "5802EFCB-9D37-4E58-8C16-986AB3D3756C";
            public const string SummarizedByAccount = "933E5F72-9359-4640-8A5B-745C47185408";
        }

        public static class ShipmentList
        {
            public const string Standard = "5DA0553B-D498-457A-B0D4-3E22D0C30A14";
            public const string InformationSource = "BCFE8EEA-6AA9-4CB3-BDAA-01771CFAF583";
            public const string Receipt = "F261F5B4-77F7-4F32-9016-CA6688DEF642";
        }

        public static class SubcontractingCostsApp
        {
            public const string Standard = "7c7cd707-aee9-4864-b33c-00c2619aed18";
            public const string ManualCosts = "860bcb07-640a-4ebd-a77d-b3210bf2f10e";
        }

        public static class SummaryCustomerSupplierBalanceApp
        {
            public const string DetailedGroupedByVatNumber = "c5fb26f6-ae62-48f8-b0ba-6c084adf9f8a";
            public const string DetailedGroupedByDueDate = "51e80599-aabf-4f12-8329-19f8cf7521df";

            public const string PaymentsGroupedByInvoiceNumberConsecutiveNumber = "98212dd6-c3b6-41dc-b9d6-fe298a7d5147";
            public const string PaymentsGroupedByVatNumber = "20510cf9-0937-4a52-919a-db59dd7c560d";
            public const string PaymentsGroupedByPaymentDate = "cdb5a9c6-3a1f-485c-b566-ef14f52953d7";
        }

        public static class SustainabilityList
        {
            public const string Standard = "96583726-4E8F-4530-8EBE-3EA7B3C669DC";
        }

        public static class SustainabilityStatistics
        {
            public const string TotalByOrderByOrder = "853fa3e7-2268-4163-baf0-167940046eb2";
            public const string TotalByOrderGroupedByPart = "0410f9cd-6af9-49f2-94d8-5ac9d324d5a3";
            public const string TotalBySupplierGroupedBySupplier = "8604b95b-d7a4-4346-a241-e931d577c412";
        }

        public static class ToolsWithdrawalList
        {
            public const string Standard = "c7dfef37-8052-49e0-a588-81152c92aa10";
        }

        public static class UserList
        {
            public const string General = "7a00029b-b52a-4a1a-baa2-1d25597a5b3c";
            public const string Printers = "f10e14dc-8f04-4642-9a4d-f5e6500092c4";
            public const string Security = "60290CD8-7470-4EDC-A33F-0FF6B11A767F";
            public const string Email = "7019e985-fa09-4d09-98d5-4f80341adc77";
            public const string Roles = "67d88f75-2f3d-4359-a139-ca82a9c729f3";
            public const string UserRightsGroups = "9f0aa6c8-3081-41ae-9931-a016a0a36761";
            public const string Licenses = "705f20dc-1fd3-48ba-9bc5-dfc951909da4";

            public const string EimAuthenticationGeneral = "7E6EF5BE-3120-4EE6-833C-893EBA5B187A";
            public const string EimAuthenticationAbsenceForwarding = "EDFD3430-A33C-4D3A-8CD7-1E979055FED5";
            public const string EimAuthenticationAuthorizationLimits = "7D71C672-18E9-4D7B-A052-9E9A8D74EA2C";
            public const string Mobile = "43b42aca-2114-4183-83f6-5c0601359349";
        }
    }

    /// <summary>
    /// Default is 0, so an unset PrinterType is Default; External1 to External3 take 1 to 3 and
    /// Form takes 4.
    /// </summary>
    public enum PrinterType
    {
        Default = 0,
        External1 = 1,
        External2 = 2,
        External3 = 3,
        Form = 4,
    }

    public enum RasterexViewerBackgroundColor
    {
        [Translation(18403)]
        White = 0,
        [Translation(18404)]
        Black = 1,
        [Translation(18405)]
        LightGray = 2
    }

    /// <summary>
    /// Warning is 0, so a default ReasonType is Warning rather than Error.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public enum ReasonType
    {
        Warning = 0,

        Error = 1,
    }

    /// <summary>
    /// Implicit values run LessThan = 0 through GreaterThan = 4, ordered from below to above with
    /// Equal = 2 in the middle; default(RelationalOperator) is LessThan, not Equal.
    /// </summary>
    public enum RelationalOperator
    {
        LessThan,
        LessThanOrEqual,
        Equal,
        GreaterThanOrEqual,
        GreaterThan,
    }

    /// <summary>
    /// Implicit numbering from CustomerActivity = 0 to StockCountApproval = 20, for example
    /// BackupFailed = 5 and SalesAgreementActivity = 19. A member appended at the end keeps every
    /// existing value; one inserted earlier renumbers each member after it.
    /// </summary>
    public enum ReminderType
    {
        CustomerActivity,
        SupplierActivity,
        CustomerOrderActivity,
        PartActivity,
        CaseActivity,
        BackupFailed,
        QuoteActivity,
        InquiryActivity,
        PurchaseOrderActivity,
        PersonActivity,
        EimAccountsPayableActivity,
        EimAccountsPayableActivityBook,
        ProjectActivity,
        TimeRecording,
        DailyManagementActivity,
        PurchaseOrderApproval,
        BlanketOrderPurchaseActivity,
        BlanketOrderSalesActivity,
        EimAccountsPayableFindDelivery,
        SalesAgreementActivity,
        StockCountApproval,
    }

    /// <summary>
    /// Values are explicit and contiguous from Default = 0 to Category = 18, and only Eq, Between
    /// and In carry a Translation attribute.
    /// </summary>
    public enum ReportRestrictionType
    {
        Default = 0,
        [Translation(33484)] Eq = 1,        // "="
        Or = 2,
        [Translation(33485)] Between = 3,
        StringBetween = 4,
        Like = 5,
        [Translation(58714)] In = 6,		// ","
        Gt = 7,                             // ">"
        Ge = 8,                             // ">="
        Lt = 9,                             // "<"
        Le = 10,                            // "<="
        Not = 11,
        Ne = 12,                            // "<>"
        IsNull = 13,
        And = 14,
        CustomExtension = 15,
        Contains = 16,
        Ignore = 17,
        Category = 18,
    }

    /// <summary>
    /// Numbering starts at 1, so default(RowSplitDialogStrategy), which is 0, names no member: an
    /// uninitialized field holds a value that Enum.IsDefined rejects and that matches neither case
    /// of a switch over the two members.
    /// </summary>
    public enum RowSplitDialogStrategy
    {
        [Translation(81930)]
        SplitWithoutDialog = 1,

        [Translation(81931)]
        SplitWithDialog = 2,
    }

    /// <summary>
    /// Also starts at 1, so its default value 0 is unnamed in the same way as
    /// RowSplitDialogStrategy.
    /// </summary>
    public enum RowSplitPositionStrategy
    {
        [Translation(81932)]
        CalculateNewPosition = 1,

        [Translation(81933)]
        SameAsOnSourceRow = 2,
    }

    /// <summary>
    /// Values 1 to 4 combine two choices: whether to ask, and whether to change or, when asking,
    /// which answer is the default. Zero names no member, so
    /// default(SalesAskOnDeliveryDateChangeSettings) is not a valid setting.
    /// </summary>
    public enum SalesAskOnDeliveryDateChangeSettings
    {
        [Translation(1766)]
        DontAskDontChange = 1,

        [Translation(1767)]
        DontAskChange = 2,

        [Translation(1768)]
        AskDefaultDontChange = 3,

        [Translation(1769)]
        AskDefaultChange = 4
    }

    /// <summary>
    /// Implicit values No = 0, Yes = 1, Split = 2, so default(SalesShippingAutomaticGrouping) is
    /// No.
    /// </summary>
    public enum SalesShippingAutomaticGrouping
    {
        [Translation(71582)]
        No,

        [Translation(71583)]
        Yes,

        [Translation(71584)]
        Split,
    }

    /// <summary>
    /// Explicit values 0 and 1; default(ScheduledDepreciationMethod) is
    /// DistributeForRemainingPeriod.
    /// </summary>
    public enum ScheduledDepreciationMethod
    {
        [Translation(59347)]
        DistributeForRemainingPeriod = 0,

        [Translation(59348)]
        PercentOfAcquisitionValue = 1,
    }

    /// <summary>
    /// Two upper-case GUID-formatted constants; like those in PresentationId they are const, so
    /// referencing assemblies hold copies of the text.
    /// </summary>
    public static class ScheduledEventId
    {
        public const string CreateSearchIndexRequest = "99149788-45BF-41DA-9C8F-6C3148E71351";
        public const string UpdateSearchIndexRequest = "05FD2255-6C1F-4EE2-AE10-33F14F7491DC";
    }

    /// <summary>
    /// Explicit contiguous values 0 to 15 with None as default. Several names match
    /// ReportRestrictionType but with other numbers (In is 4 here and 6 there, Between is 2 here
    /// and 3 there), so casting the integer of one enum to the other yields a different member.
    /// </summary>
    public enum SearchFormRowDiscriminator
    {
        None = 0,
        InEnum = 1,
        Between = 2,
        BetweenDateTime = 3,
        In = 4,
        Like = 5,
        BetweenPopup = 6,
        EqPopup = 7,
        Category = 8,
        Contains = 9,
        Eq = 10,
        Le = 11,
        LeDateTime = 12,
        Toggle = 13,
        Tag = 14,
        InMultiPicker = 15
    }

    /// <summary>
    /// One GUID-formatted constant, held as a const string like those in PresentationId.
    /// </summary>
    public static class SectionId
    {
        public const string DeliverySystem = "945BF958-8455-49C2-8B49-4BA746342A12";
    }

    /// <summary>
    /// Each member past None has its own bit, 0x1 through 0x100, so any set of display parts fits
    /// in one int: Label | Quantity | Price = 0x1 + 0x8 + 0x10 = 0x19 (25), and ToString on it
    /// gives "Label, Quantity, Price". None is 0, so HasFlag(None) is true for every value.
    /// </summary>
    [Flags()]
    public enum SelectionGroupDisplayType
    {
        [Translation(29319)]
        None = 0,

        [Translation(29320)]
        Label = 0x1,

        [Translation(29321)]
        PartNumber = 0x2,

        [Translation(29322)]
        Text = 0x4,

        [Translation(29323)]
        Quantity = 0x8,

        [Translation(29324)]
        Price = 0x10,

        [Translation(29325)]
        Discount = 0x20,

        [Translation(29326)]
        NetPrice = 0x40,

        [Translation(29327)]
        Amount = 0x80,

        [Translation(29328)]
        Image = 0x100
    }

    /// <summary>
    /// Explicit values 0 to 2; default(SortOrder) is None.
    /// </summary>
    public enum SortOrder
    {
        [Translation(11443)]
        None = 0,

        [Translation(11444)]
        Ascending = 1,

        [Translation(11445)]
        Descending = 2,
    }

    /// <summary>
    /// No member is 0, so the default and empty value has no name and ToString prints "0"; all
    /// three flags together are 0x1 | 0x2 | 0x4 = 7, printed as "Started, Finished,
    /// PostCalculated".
    /// </summary>
    [Flags()]
    public enum StockLogWipBalanceDuringStandardPriceChangeType
    {
        [Translation(2308)]
        Started = 0x1,

        [Translation(48037)]
        Finished = 0x2,

        [Translation(2310)]
        PostCalculated = 0x4,
    }

    /// <summary>
    /// Explicit values 0 and 1; default(SubcontractCodingFromProductGroupOnType) is MainPart.
    /// </summary>
    public enum SubcontractCodingFromProductGroupOnType
    {
        [Translation(27429)]
        MainPart = 0,

        [Translation(6155)]
        WorkCenter = 1,
    }

    /// <summary>
    /// Each suppression is one bit, for example SuppressPatches | SuppressDatabaseUpgrade = 1 | 8 =
    /// 9, and all four together make 15; None (0) suppresses nothing.
    /// </summary>
    [Flags()]
    public enum SuppressOption
    {
        None = 0,
        SuppressPatches = 1,
        SuppressFormsImporters = 2,
        SuppressOtherImporters = 4,
        SuppressDatabaseUpgrade = 8,
    }

    /// <summary>
    /// Explicit values 0 and 1; default(SystemDateFormat) is Date.
    /// </summary>
    public enum SystemDateFormat
    {
        [Translation(11267)]
        Date = 0,

        [Translation(11268)]
        Week = 1,
    }

    /// <summary>
    /// Implicit values, PreferSystemTranslation = 0 and PreferAlternateTranslation = 1, so the
    /// default prefers the system translation.
    /// </summary>
    public enum SystemTranslationSelectionBehavior
    {
        PreferSystemTranslation,

        PreferAlternateTranslation,
    }

    /// <summary>
    /// Not a Flags enum: Both is its own value 2, not System | Translation, which would be 0 | 1 =
    /// 1 and so equal Translation.
    /// </summary>
    public enum SystemTranslationSetterBehavior
    {
        System = 0,

        Translation = 1,

        Both = 2,
    }

    /// <summary>
    /// Unspecified is 0, so default(TernaryBool) is neither true nor false. True is 1 and False is
    /// 2, so an integer taken from a bool (false = 0, true = 1) maps 0 to Unspecified, not to
    /// False.
    /// </summary>
    public enum TernaryBool
    {
        Unspecified,

        True,

        False,
    }

    /// <summary>
    /// Implicit values NewFinishDate = 0, PlannedStartDate = 1, PlannedFinishDate = 2; the default
    /// is NewFinishDate.
    /// </summary>
    public enum TimeHorizonFilter
    {
        [Translation(58341)]
        NewFinishDate,

        [Translation(58342)]
        PlannedStartDate,

        [Translation(58343)]
        PlannedFinishDate
    }
    /// <summary>
    /// Implicit values Day = 0 and Hour = 1, so the default precision is Day.
    /// </summary>
    public enum TimePrecisionForManufacturing
    {
        [Translation(8207)]
        Day,

        [Translation(8208)]
        Hour,
    }

    /// <summary>
    /// Backed by byte, so every value fits in one byte. Members take implicit values Scalar = 0
    /// through SsvmState = 6, which puts None at 4 rather than 0 and makes default(TypeKind)
    /// Scalar.
    /// </summary>
    public enum TypeKind : byte
    {
        Scalar,
        
        Complex,

        Collection,

        SsvmCollection,

        None,

        Ssvm,

        SsvmState,
    }
}
