namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// Implements access to the management interface.
    /// </summary>
    public interface IWorkspaceServiceProvider
    {
        /// <summary>
        /// Gets the <see cref="WorkspaceManagement"/>.
        /// </summary>
        IWorkspaceManagement WorkspaceManagement {
            // This returns the workspace management service.
            get;
        }
    }
}
