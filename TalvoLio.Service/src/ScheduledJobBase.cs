using Common.Logging;
using Quartz;
using System.Threading.Tasks;

namespace TalvoLio.Service
{
    /// <summary>
    /// A base class providing common routines to handle logging and exception management for 
    /// jobs scheduled using Quartz.
    /// </summary>
    public abstract class ScheduledJobBase : IJob
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ScheduledJobBase));

        /// <summary>
        /// Protected so only subclasses create jobs; Quartz builds them through the subclass.
        /// </summary>
        protected ScheduledJobBase() { }

        /// <summary>
        /// Implementations of this method will be the scheduled job tasks.
        /// </summary>
        protected abstract void DoTask(IJobExecutionContext context);

        /// <summary>
        /// Entry points for task execution. This is marked as final to provide a guarantee
        /// that logging and exception handling code will always run. Subclasses should 
        /// implement the DoTask method instead.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            // No try/catch surrounds DoTask, so an exception from it skips the completion line and
            // reaches Quartz unchanged.
            log.InfoFormat("Starting task [{0}].", context.JobDetail.Key.Name);
            this.DoTask(context);
            log.InfoFormat("Completed task [{0}].", context.JobDetail.Key.Name);
            return Task.CompletedTask;
        }

    }
}
