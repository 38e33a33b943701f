/*
 * Grants a named account an LSA account right: the name is resolved to a SID, the local policy is
 * opened with account-creation and name-lookup access, and the privilege is added as a Unicode
 * string. A failed lookup, open or add raises Win32Exception, and the string buffer and policy
 * handle are freed even when adding fails.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Monitor.Installer.Framework.Service
{
    /// <summary>
    /// Grants an account a privilege (e.g. SeServiceLogonRight) through the Windows LSA policy.
    /// </summary>
    public class LsaWrapper
    {
        private const int POLICY_CREATE_ACCOUNT = 0x10;
        private const int POLICY_LOOKUP_NAMES = 0x800;

        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_UNICODE_STRING
        {
            public ushort Length;
            public ushort MaximumLength;
            public IntPtr Buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct LSA_OBJECT_ATTRIBUTES
        {
            public int Length;
            public IntPtr RootDirectory;
            public IntPtr ObjectName;
            public int Attributes;
            public IntPtr SecurityDescriptor;
            public IntPtr SecurityQualityOfService;
        }

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern bool LookupAccountName(string systemName, string accountName, byte[] sid, ref int sidSize,
            System.Text.StringBuilder domainName, ref int domainNameSize, out int use);

        [DllImport("advapi32.dll")]
        private static extern uint LsaOpenPolicy(IntPtr systemName, ref LSA_OBJECT_ATTRIBUTES attributes, int access, out IntPtr policy);

        [DllImport("advapi32.dll")]
        private static extern uint LsaAddAccountRights(IntPtr policy, byte[] sid, LSA_UNICODE_STRING[] rights, int count);

        [DllImport("advapi32.dll")]
        private static extern int LsaNtStatusToWinError(uint status);

        [DllImport("advapi32.dll")]
        private static extern uint LsaClose(IntPtr policy);

        public void SetRight(string account, string privilege)
        {
            int sidSize = 0, domainSize = 0;
            // This first call passes no buffers only to learn the SID and domain sizes; its
            // expected failure is ignored.
            LookupAccountName(null, account, null, ref sidSize, null, ref domainSize, out _);
            var sid = new byte[sidSize];
            var domain = new System.Text.StringBuilder(domainSize);
            if (!LookupAccountName(null, account, sid, ref sidSize, domain, ref domainSize, out _))
                throw new Win32Exception(Marshal.GetLastWin32Error());

            // Only the struct size is set; the remaining fields stay zero.
            var attributes = new LSA_OBJECT_ATTRIBUTES { Length = Marshal.SizeOf<LSA_OBJECT_ATTRIBUTES>() };
            Check(LsaOpenPolicy(IntPtr.Zero, ref attributes, POLICY_CREATE_ACCOUNT | POLICY_LOOKUP_NAMES, out var policy));

            // Length counts UTF-16 bytes without the terminator, MaximumLength with it:
            // SeServiceLogonRight has 19 characters, giving 38 and 40.
            var right = new LSA_UNICODE_STRING
            {
                Buffer = Marshal.StringToHGlobalUni(privilege),
                Length = (ushort)(privilege.Length * 2),
                MaximumLength = (ushort)((privilege.Length + 1) * 2)
            };
            try
            {
                // LSA creates the account object if it has none, which the POLICY_CREATE_ACCOUNT
                // access permits.
                Check(LsaAddAccountRights(policy, sid, new[] { right }, 1));
            }
            finally
            {
                Marshal.FreeHGlobal(right.Buffer);
                LsaClose(policy);
            }
        }

        private static void Check(uint status)
        {
            // A nonzero NTSTATUS is turned into its Win32 error code, so the exception carries a
            // readable message.
            if (status != 0)
                throw new Win32Exception(LsaNtStatusToWinError(status));
        }
    }
}
