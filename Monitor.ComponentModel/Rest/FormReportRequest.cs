/*
 * Request naming an entity, instance, type, required permission and form report id, all as
 * strings.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    #endregion

    public class FormReportRequest {
        public string EntityId { get; set; }
        public string InstanceId { get; set; }
        public string Type { get; set; }
        public string PermissionRequired { get; set; }
        public string FormReportId { get; set; }
    }
}
