/*
 * Property attribute that only stores foreign-key options for the code that reads it. By default a
 * key is created, both cascade actions are None, and the prefix is "bk".
 */
using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Attribute for triggering FK creation and related cascade options
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ForeignKeyAttribute : Attribute
    {
        public bool CreateForeignKey { get; }
        public CascadeAction DeleteAction { get; }
        public CascadeAction UpdateAction { get; }
        public string Prefix { get; }

        public ForeignKeyAttribute(bool createForeignKey = true, CascadeAction deleteAction = CascadeAction.None, CascadeAction updateAction = CascadeAction.None, string prefix = "bk")
        {
            CreateForeignKey = createForeignKey;
            DeleteAction = deleteAction;
            UpdateAction = updateAction;
            Prefix = prefix;
        }
    }
}
