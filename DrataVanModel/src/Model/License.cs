/*
 * Represents a license as nothing more than a settable list of Feature values.
 */
using System;
using System.Collections.Generic;
using DrataVan.Common;
using DrataVan.Model.Model.Enums;
using Newtonsoft.Json;
using Version = DrataVan.Model.Model.Version;

namespace DrataVan.Model.Model
{
    public class License
    {
        /// <summary>
        /// Starts null until a caller assigns a list, so check it before enumerating or adding.
        /// </summary>
        public List<Feature> Features { get; set; }
    }
}
