using System;
using System.ComponentModel.DataAnnotations;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Property for CustomAppAttribute to determine whether we want to see this
    /// resource on the menu or not. Default is true.
    /// </summary>
    public class WebAppAttribute : Attribute
    {
        public bool ShowInMenu { get; set; }

        public string? For { get; set; }

        public WebAppAttribute()
        {
            // Resources show in the menu unless ShowInMenu is set to false.
            ShowInMenu = true;
        }
    }
}
