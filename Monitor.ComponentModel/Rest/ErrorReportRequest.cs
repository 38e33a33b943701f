/*
 * Error report with app, client, company and contact details, whose identity rests only on the Id
 * assigned at construction.
 */
namespace Monitor.ComponentModel.Rest
{
    using System;
    
    public class ErrorReportRequest
    {
        public ErrorReportRequest()
        {
            // Every new report takes its Id here, so two reports built separately compare by these
            // Ids, not by their other fields.
            Id = IdGeneratorHelpers.GetNextTransient();
        }
        
        public long Id {get; set; }
        
        public string App { get; set; }

        public string ClientVersion {get; set; }

        public long CompanyId {get;set;}

        public Guid CompanyGuid {get;set;}

        public DateTimeOffset DateTime {get;set;}

        public string Description {get; set; }

        public string Email {get; set; }

        public string Name {get; set; }

        public string PhoneNumber {get; set; }

        public long SystemId {get; set; }
        
        public string Exception {get; set; }
        
        public override bool Equals(object obj) {
            var other = obj as ErrorReportRequest;

            // Null or a different type gives false; GetHashCode uses the same Id, so hashing
            // agrees with equality.
            return other == null
                ? false
                : other.Id == this.Id;
        }

        public override int GetHashCode() {
            return this.Id.GetHashCode();
        }
    }
}
