/*
 * Splits a path on '/', e.g. "/Order/42" gives TypeName "Order" and Id "42"; "/Order" leaves Id
 * empty.
 */
using System;

namespace Monitor.ComponentModel
{
    public class UrlParts
    {
        public UrlParts(string url)
        {
            string[] parts = url.Split('/');
            if (parts.Length < 2) throw new ArgumentException($"Can not find resource [{url}]");
            TypeName = parts[1];
            Id = string.Empty;
            if (parts.Length >= 3) Id = parts[2];
        }
        public string TypeName { get; set; }
        public string Id { get; set; }
    }
}
