namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// Defines type of workspaces.
    /// </summary>
    public enum WorkspaceType
    {
        /// <summary>
        /// Type of shared workspace. 
        /// </summary>
        CommonShared,

        /// <summary>
        /// Type of unshared workspace. 
        /// </summary>
        SelfContained
    }
}
