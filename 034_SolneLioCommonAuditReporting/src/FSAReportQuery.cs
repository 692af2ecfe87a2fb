/*
 * A mutable report query that also serves as its own query info. QueryInfo returns this same
 * object, so anything edited through the IReportQueryInfo view changes the query itself. It stores
 * identity (ID, Name, Server, Database), a time window chosen by the HoursUsed and DateTimeUsed
 * flags, and five filters (paths, events, processes, servers, users), each made of an All... flag
 * plus a list. The lists are created once and have no setters, so callers fill them in place.
 * Nothing here is validated or kept consistent; the flags and values are only stored.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
    public class FSAReportQuery : IReportQuery, IReportQueryInfo
	{
		#region Data Members
		/// <summary>
		/// Stays -1 until an ID is assigned.
		/// </summary>
		private int id = -1;
		private string name = string.Empty;
		private string server = string.Empty;
		private string database = string.Empty;
		
        private bool dateTimeUsed = false;
		private bool hoursUsed = true;
		private int hours = 1;
		/// <summary>
		/// Both times read DateTime.Now separately at construction, so they are local time and may
		/// differ by a few ticks.
		/// </summary>
		private DateTime startTime = DateTime.Now;
		private DateTime endTime = DateTime.Now;

		/// <summary>
		/// Each All... flag starts true with an empty list; the class doesn't clear a list when its
		/// flag is set, or the reverse.
		/// </summary>
		private bool allPaths = true;
		private List<FSAReportQueryPath> paths = new List<FSAReportQueryPath>();

		private bool allEvents = true;
		private List<FSAReportQueryEvent> events = new List<FSAReportQueryEvent>();

		private bool allProcesses = true;
		private List<FSAReportQueryProcess> processes = new List<FSAReportQueryProcess>();

		private bool allServers = true;
		private List<FSAReportQueryServer> servers = new List<FSAReportQueryServer>();

		private bool allUsers = true;
		private List<FSAReportQueryUser> users = new List<FSAReportQueryUser>();
		/// <summary>
		/// Null until set; no schedule is created by default.
		/// </summary>
		private IReportSchedule schedule;

		#endregion

		#region Properties
		public int ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public IReportQueryInfo QueryInfo
		{
			get { return this; }
		}
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		
		public string Server
		{
			get { return this.server; }	
			set { this.server = value; }
		}
		
		public string Database
		{
			get { return this.database; }	
			set { this.database = value; }
		}
		
		public bool HoursUsed
		{
			get { return this.hoursUsed; }
			set { this.hoursUsed = value; }	
		}

		public int Hours
		{
			get { return this.hours; }	
			set { this.hours = value; }
		}
		
		public DateTime StartTime
		{
			get { return this.startTime; }	
            set { this.startTime = value; }
		}
		
		public DateTime EndTime
		{
			get { return this.endTime; }	
            set { this.endTime = value;}
		}
        
		public bool DateTimeUsed
		{
			get { return this.dateTimeUsed; }	
			set { this.dateTimeUsed = value; }
		}
		
		public bool AllPaths
		{
			get { return this.allPaths; }	
			set { this.allPaths = value; }
		}
		
		public List<FSAReportQueryPath> Paths
		{
			get { return this.paths; }	
		}
		
		public bool AllEvents
		{
			get { return this.allEvents; }
			set { this.allEvents = value; }
		}
		
		public List<FSAReportQueryEvent> Events
		{
			get { return this.events; }	
		}
		
		public bool AllProcesses
		{
			get { return this.allProcesses; }
			set { this.allProcesses = value; }
		}
		
		public List<FSAReportQueryProcess> Processes
		{
			get { return this.processes; }	
		}
		
		public bool AllServers
		{
			get { return this.allServers; }
			set { this.allServers = value; }
		}
		
		public List<FSAReportQueryServer> Servers
		{
			get { return this.servers; }	
		}
		
		public bool AllUsers
		{
			get { return this.allUsers; }
			set { this.allUsers = value; }
		}
		
		public List<FSAReportQueryUser> Users
		{
			get { return this.users; }	
		}

		public IReportSchedule Schedule
		{
			get { return this.schedule; }
			set { this.schedule = value; }
		}

		#endregion

		#region Constructors

		public FSAReportQuery()
		{
		}

        #endregion
	}
}
