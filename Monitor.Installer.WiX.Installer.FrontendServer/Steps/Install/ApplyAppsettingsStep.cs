/*
 * Pipeline step that rebuilds the frontend server's appsettings.json from scratch on every run. It
 * starts from an empty JSON object and adds the top-level sections in turn: Serilog logging, the
 * monitor server URL, allowed hosts and feature flags, reverse proxy routes, and Kestrel
 * endpoints. The server address comes from Context.SelectedServer. HTTPS settings come from
 * Context.UseHttpsForWebServer, Context.Certificate and Context.WebServerPort. Any existing file
 * at the target path is overwritten.
 */
using Newtonsoft.Json.Linq;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;
using System.IO;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install;

public class ApplyAppsettingsStep : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        // Because the object starts empty, settings from a previous appsettings.json are never
        // merged in, and each run replaces the whole file.
        var appsettings = new JObject();

        ApplySerilog(appsettings);
        ApplyMonitorConnectionSettings(appsettings);
        ApplyAdditionalSettings(appsettings);
        ApplyReverseProxySettings(appsettings);
        ApplyWebAppSettings(appsettings);

        var json = appsettings.ToString();
        // The target folder is built inline here with the same folder name that PathHelper uses.
        File.WriteAllText(Path.Combine(Context.InstallationFolder, "MONITOR Frontend Server", "appsettings.json"), json);

        return StepCompletionStatus.Completed;
    }

    void ApplySerilog(JObject appsettings)
    {
        // Logs to console and file at Information level, enriched with context, machine name and
        // thread id. Destructured objects are capped at depth 4, strings at 100 characters and
        // collections at 10 items.
        var serilog = new JObject
        {
            ["Using"] = new JArray("Serilog.Sinks.Console", "Serilog.Sinks.File"),
            ["MinimumLevel"] = new JObject
            {
                ["Default"] = "Information"
            },
            ["Enrich"] = new JArray("FromLogContext", "WithMachineName", "WithThreadId"),
            ["Destructure"] =
            new JArray
                    {
                new JObject
                {
                    ["Name"] = "ToMaximumDepth",
                    ["Args"] = new JObject
                    {
                        ["maximumDestructuringDepth"] = 4
                    }
                },
                new JObject
                {
                    ["Name"] = "ToMaximumStringLength",
                    ["Args"] = new JObject
                    {
                        ["maximumStringLength"] = 100
                    }
                },
                new JObject
                {
                    ["Name"] = "ToMaximumCollectionCount",
                    ["Args"] = new JObject
                    {
                        ["maximumCollectionCount"] = 10
                    }
                }
                    },
            ["Properties"] = new JObject
            {
                ["Application"] = "Monitor.Frontend.Server"
            }
        };

        appsettings.AddOrUpdate("Serilog", serilog);
    }

    void ApplyMonitorConnectionSettings(JObject appSettings)
    {
        var json = new JObject
        {
            { "MonitorServerUrl", $"https://{Context.SelectedServer.Address}:{MonitorServerAddressCreator.Port}" }
        };

        appSettings.AddOrUpdate("AppSettings", json);
    }

    void ApplyAdditionalSettings(JObject appsettings)
    {
        var json = new JObject
        {
            ["AllowedHosts"] = "*",
            ["FeatureFlags"] = new JObject
            {
                ["EnableWindowsAuth"] = "false",
                ["EnableMAIA"] = "false"
            }
        };

        // Only the two values are copied to the top level, so the file gets separate AllowedHosts
        // and FeatureFlags keys. The feature flags are written as the strings "false", not as JSON
        // booleans.
        appsettings.AddOrUpdate("AllowedHosts", json["AllowedHosts"]);
        appsettings.AddOrUpdate("FeatureFlags", json["FeatureFlags"]);
    }

    void ApplyReverseProxySettings(JObject appsettings)
    {
        // Four routes all send traffic to cluster "ms". Only monitor-service and status strip
        // their prefix, so "/status/health" is forwarded as "/health". MessageCenter and
        // SemanticKernel paths are forwarded unchanged.
        var reverseProxyRoutesJson = new JObject
        {
            ["monitor-service"] = new JObject
            {
                ["ClusterId"] = "ms",
                ["Match"] = new JObject
                {
                    ["Path"] = "/monitor-service/{**any}"
                },
                ["Transforms"] = new JArray
                {
                    new JObject
                    {
                        ["PathRemovePrefix"] = "/monitor-service"
                    }
                }
            },
            ["message-center"] = new JObject
            {
                ["ClusterId"] = "ms",
                ["Match"] = new JObject
                {
                    ["Path"] = "/MessageCenter/{**any}"
                }
            },
            ["semantic-kernel"] = new JObject
            {
                ["ClusterId"] = "ms",
                ["Match"] = new JObject
                {
                    ["Path"] = "/SemanticKernel/{**any}"
                }
            },
            ["status"] = new JObject
            {
                ["ClusterId"] = "ms",
                ["Match"] = new JObject
                {
                    ["Path"] = "/status/{**any}"
                },
                ["Transforms"] = new JArray
                {
                    new JObject
                    {
                        ["PathRemovePrefix"] = "/status"
                    }
                }
            }
        };

        // The single destination is the same server URL as MonitorServerUrl, plus a trailing
        // slash. The proxy client accepts whatever certificate that server presents.
        var json = new JObject
        {
            ["Routes"] = reverseProxyRoutesJson,
            ["Clusters"] = new JObject
            {
                ["ms"] = new JObject
                {
                    ["HttpClient"] = new JObject
                    {
                        ["DangerousAcceptAnyServerCertificate"] = true
                    },
                    ["Destinations"] = new JObject
                    {
                        ["ms1"] = new JObject
                        {
                            ["Address"] = $"https://{Context.SelectedServer.Address}:{MonitorServerAddressCreator.Port}/"
                        }
                    }
                }
            }
        };

        appsettings.AddOrUpdate("ReverseProxy", json);
    }

    void ApplyWebAppSettings(JObject appSettings)
    {
        JObject kestrel;
        // Both branches below replace this with a fresh object.
        JObject endpoints = new JObject();

        if (Context.UseHttpsForWebServer)
        {
            JObject cert = new JObject();
            cert.Add("Subject", Context.Certificate.Subject);
            cert.Add("Store", "MY");
            cert.Add("Location", "LocalMachine");
            cert.Add("AllowInvalid", "false");

            JObject https = new JObject();
            https.Add("Url", $"https://:::{Context.WebServerPort}");
            https.Add("Certificate", cert);

            endpoints = new JObject();
            endpoints.Add("HttpsInlineCertStore", https);
        }
        else
        {
            JObject http = new JObject();
            http.Add("Url", $"http://:::{Context.WebServerPort}");

            endpoints = new JObject();
            endpoints.Add("Http", http);
        }

        kestrel = new JObject();
        kestrel.Add("Endpoints", endpoints);

        appSettings.AddOrUpdate("Kestrel", kestrel);

        // This runs last, so the file written here already holds all five sections. Execute then
        // writes the same content to the same path.
        var json = appSettings.ToString();
        File.WriteAllText(Path.Combine(Context.InstallationFolder, "MONITOR Frontend Server", "appsettings.json"), json);
    }

    /// <summary>
    /// Nothing is undone, so a written appsettings.json stays in place.
    /// </summary>
    protected override void Rollback()
    {
    }
}
