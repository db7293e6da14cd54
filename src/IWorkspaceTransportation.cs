using System;
using System.IO;

using Agilent.B1500.Nls;


namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// Gives access to the workspace transportation.
    /// </summary>
    public interface IWorkspaceTransportation
    {
        /// <summary>
        /// Open a workspace file and retrieves workspace information without adding the retrieved 
        /// workspace to the current workspace catalog. So please invoke the WorkspaceManagement.Import() 
        /// method after modifying it as needed, to actually store it into the workspace catalog.
        /// </summary>
        /// <param name="path">
        /// Path of a workspace file.
        /// </param>
        /// <returns>
        /// Retrieved workspace information.
        /// </returns>
        /// <exception cref="NlsException">
        /// Unhandled exception occurred.
        /// </exception>
        WorkspaceInfo ScanWorkspaceInfo(string path);

        /// <summary>
        /// Imports the multiple workspace archive file placed into the given path.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace archive file.
        /// </param>
        /// <param name="name">
        /// Name given to the imported workspace.
        /// </param>
        /// <remarks>
        /// Only the workspace Module that the workspace Information indicates gets the associated 
        /// archive of the workspace extracted and use it to import it.
        /// </remarks>
        /// <exception cref="NlsException">
        ///  Unhandled exception occurred.
        /// </exception>
        void Import(string path, string name);

        /// <summary>
        /// Exports a workspace to the given path. 
        /// </summary>
        /// <param name="path">
        /// Path of the file to export to.
        /// </param>
        /// <param name="id">
        /// Id of the Module that contains the Workspace to export.
        /// </param>
        /// <exception cref="NlsException">
        /// Unhandled exception occurred.
        /// </exception>
        void Export(string path, Guid id);

        /// <summary>
        /// Aborts import or export tasks.
        /// </summary>
        /// <remarks>
        /// If no tasks are running it does nothing. 
        /// </remarks>
        void Abort();
    }
}
