/*
 * Builds the base address of a module's API from the configured endpoint and the client's host
 * name. Off localhost, and on localhost in UI-only development mode, the lowercased module name is
 * appended as a path segment; on localhost otherwise, the module's port is looked up in a fixed
 * table and appended after a colon. The result always ends in a slash, e.g. base endpoint B and
 * module "Academics" off localhost give B + "/academics/".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public class ApiUrlProvider : IApiUrlProvider
    {
        private string _clientHostName;
        private string _apiBaseEndpoint;
        private bool _DevelopmentUiOnly;

        /// <summary>
        /// Keys are lowercase because lookups lowercase the module name first; a module missing
        /// here throws KeyNotFoundException in localhost port mode.
        /// </summary>
        readonly Dictionary<String, String> DevelopmentPorts = new Dictionary<String, String>()
        {
            {"admissions", "44319"},
            {"academics", "44309"},
            {"communications", "44101"},
            {"careerservices", "44375"},
            {"documentmanagement", "44339"},
            {"facilities", "44441"},
            {"financialaid", "44449"},
            {"admissionsreports", "44385"},
            {"studentaccounts", "44329"},
            {"systemconfiguration", "44397"},
            {"studentportal", "44383"},
            {"reports", "44585"},
            {"query", "44481" },
            {"tenants", "44292" },
            {"operations", "44292" }

        };


        public ApiUrlProvider(string clientHostName, string apiBaseEndpoint, bool developmentUiOnly = false)
        {
            _clientHostName = clientHostName;
            _apiBaseEndpoint = apiBaseEndpoint;
            _DevelopmentUiOnly = developmentUiOnly;
        }
        public string GetApiUrl(string moduleName)
        {

            // "Operations", in any casing, takes the normal route through the base endpoint.
            return _apiBaseEndpoint + GetPortAndPath(moduleName) + "/";
        }

        private string GetPortAndPath(string moduleName)
        {
            // Matches "localhost" anywhere in the host name, in any case.
            if (_clientHostName.Contains("localhost", StringComparison.CurrentCultureIgnoreCase))
            {
                if (_DevelopmentUiOnly)
                    return "/" + moduleName.ToLower();
                else
                    return ":" + DevelopmentPorts[moduleName.ToLower()];
            }
            else
                return @"/" + moduleName.ToLower();

        }

    }
}
