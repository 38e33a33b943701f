/*
 * Receives progress updates as a single Int32 value.
 */
using System;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IProgressReporter
{
    void ReportProgress(Int32 progress);
}
