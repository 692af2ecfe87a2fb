/*
 * Holds purge options: the event definitions to act on, the include or exclude mode for them, and
 * whether to shrink the database, which defaults to true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    public class MsPurgeLogOptions
    {
        public MsPurgeLogOptions()
        {
            EventDefinitions = new List<AsmEventDefinition>();
            ShrinkDatabase = true;
        }

        public Boolean ShrinkDatabase
        {
            get; set;
        }

        public List<AsmEventDefinition> EventDefinitions
        {
            get; 
            set;
        }

        public AsmPurgeLogIncludeMode ExcludeMode
        {
            get;
            set;
        }
    }
}
