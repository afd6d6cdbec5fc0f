/*
 * Entities for the terminals and their queued commands; a command reaches its terminal by matching
 * pushqueue_sn to terminal_sn, not by id.
 */
using System;

namespace BelviFen.DomainModel.Entities
{
    public class Terminal
    {
        public virtual int id { get; set; }
        public virtual string terminal_sn { get; set; }
        public virtual string terminal_tcpip { get; set; }
        public virtual string terminal_name { get; set; }
        public virtual int terminal_connecttype { get; set; }
    }

    // A command waiting to be fetched by the terminal with serial number pushqueue_sn.
    public class Pushqueue
    {
        public virtual int id { get; set; }
        public virtual string pushqueue_sn { get; set; }
        public virtual string pushqueue_content { get; set; }
        /// <summary>
        /// NewCommand sets this to the local time at which the command is queued.
        /// </summary>
        public virtual DateTime pushqueue_time { get; set; }
    }
}
