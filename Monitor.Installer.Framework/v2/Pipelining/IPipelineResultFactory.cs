/*
 * Creates a pipeline result seeded with a data dictionary.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.v2.Pipelining
{
    public interface IPipelineResultFactory
    {
        IPipelineResult Create(IDictionary<String, Object> data);
    }
}
