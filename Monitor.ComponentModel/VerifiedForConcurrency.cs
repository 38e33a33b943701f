using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Used to indicate if a field has been fully verified for concurrent use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class VerifiedForConcurrency : Attribute
    {
        /// <summary>
        /// The test name is optional and stays null when no verifying test is given.
        /// </summary>
        public VerifiedForConcurrency(VerifiedForConcurrencyStatus status, string? verifiedInTest = null)
        {
            this.Status = status;
            this.VerifiedInTest = verifiedInTest;
        }

        public VerifiedForConcurrencyStatus Status { get; }
        public string VerifiedInTest { get; }
    }
}
