/*
 * Plain generic item with a typed business key and descriptive fields; GetIdentity exposes that
 * key as an IBusinessKey.
 */
namespace Monitor.ComponentModel
{
    public class DefaultItemSourceItem<T> : IDefaultItemSourceItem, IHasIdentity
    {
        public BusinessKey<T> Id { get; set; }

        public string Code { get; set; }
        public long Number { get; set; }
        public string Description { get; set; }
        public string Extra { get; set; }

        public IBusinessKey GetIdentity() => Id;
    }
}
