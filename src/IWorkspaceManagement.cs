using System;
using System.Threading;

using Agilent.B1500.Library.ServiceInterface;
using Agilent.B1500.Nls;
using Agilent.B1500.Security;


namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// Gives access to the workspace management.
    /// </summary>
    public interface IWorkspaceManagement
    {
        /// <summary>
        /// Gets the <see cref="AutoResetEvent"/> signaled when a module has to create a workspace screen.
        /// </summary>
        AutoResetEvent DisplayWorkspaceRequested {
            // This is an AutoResetEvent, so each signal releases exactly one waiting thread and
            // then resets itself.
            get;
        }

        /// <summary>
        /// Gets the <see cref="AutoResetEvent"/> signaled when a module has to destroy a workspace screen.
        /// </summary>
        AutoResetEvent DestroyWorkspaceRequested {
            // This is an AutoResetEvent, so one signal wakes a single waiter for the destroy
            // request.
            get;
        }

        /// <summary>
        /// Gets the <see cref="ManualResetEvent"/> signaled after a module has created a workspace screen.
        /// </summary>
        ManualResetEvent WorkspaceReady {
            // This is a ManualResetEvent, so it stays signaled and releases every waiter until it
            // is reset.
            get;
        }

        /// <summary>
        /// Gets the <see cref="WorkspaceInfo"/> object of the current workspace.
        /// </summary>
        WorkspaceInfo CurrentWorkspace {
            // This returns a WorkspaceInfo, whose Copy method gives the copy its own members
            // collection.
            get;
        }

        /// <summary>
        /// Gets the <see cref="IWorkspaceTransportation"/> implementation.
        /// </summary>
        /// <remarks>
        /// It can be used only when the system is in administrator mode.
        /// </remarks>
        IWorkspaceTransportation Transportation {
            // Per the remark above, this is usable only in administrator mode.
            get;
        }

        /// <summary>
        /// Gets an array of the <see cref="WorkspaceInfo"/> objects currently registered.
        /// </summary>
        /// <returns>
        /// Registered <see cref="WorkspaceInfo"/> objects
        /// </returns>
        WorkspaceInfo[] GetWorkspaceCatalog();

        /// <summary>
        /// Gets an array of the <see cref="WorkspaceInfo"/> objects current user can access.
        /// </summary>
        /// <returns>
        /// Accessible <see cref="WorkspaceInfo"/> object. 
        /// </returns>
        WorkspaceInfo[] GetOwnerWorkspaceCatalog();

        /// <summary>
        /// Gets an array of the <see cref="WorkspaceInfo"/> objects the current user cannot access.
        /// </summary>
        /// <returns>
        /// Inaccessible <see cref="WorkspaceInfo"/> object.
        /// </returns>
        WorkspaceInfo[] GetSharedWorkspaceCatalog();

        /// <summary>
        /// Refresh the workspaces catalog.
        /// </summary>
        void RefreshWorkspaceCatalog();

        /// <summary>
        /// Asserts that the the display name of the workspace given as the argument is unique.
        /// </summary>
        /// <param name="workspaceInfo">
        /// <see cref="WorkspaceInfo"/> object to check.
        /// </param>
        void AssertNamingUniqueness(WorkspaceInfo workspaceInfo);

        /// <summary>
        /// Change state of a workspace.
        /// </summary>
        /// <param name="workspaceInfo">
        /// WorkspaceInfo object.
        /// </param>
        void ChangeWorkspaceInfo(WorkspaceInfo workspaceInfo);

        /// <summary>
        /// Creates a new workspace with the given type.
        /// </summary>
        /// <param name="type">
        /// The type of the workspace being created
        /// </param>
        /// <returns>
        /// <see cref="WorkspaceInfo"/> object of the workspace created
        /// </returns>
        /// <exception cref="WorkspaceLoadException">
        /// Exception that is thrown repeatedly when the workspace cannot be loaded.
        /// </exception>
        /// <exception cref="TooManyWorkspacesException">
        /// Exception that is thrown when there are no vacancies in the workspace catalog.
        /// </exception>
        WorkspaceInfo CreateWorkspace(WorkspaceType type);

        /// <summary>
        /// Open a workspace with the Id.
        /// </summary>
        /// <param name="workspaceModuleId">
        /// Id of the workspace.
        /// </param>
        /// <returns>
        /// <see cref="WorkspaceInfo"/> object of the retrieved workspace.
        /// </returns>
        /// <exception cref="WorkspaceNotFoundException">
        /// Exception that is thrown repeatedly when the workspace cannot be found.
        /// </exception>
        /// <exception cref="WorkspaceLoadException">
        /// Exception that is thrown repeatedly when the workspace cannot be loaded.
        /// </exception>
        WorkspaceInfo OpenWorkspace(Guid workspaceModuleId);

        /// <summary>
        /// Removes the workspace from the catalog but does NOT delete a saved workspace file 
        /// for the sake of safety.
        /// </summary>
        /// <param name="workspaceModuleId">
        /// Id of the workspace to remove.
        /// </param>
        /// <exception cref="WorkspaceInUseException">
        /// Exception that is thrown repeatedly when the workspace targeted to remove is in use.
        /// </exception>
        void RemoveWorkspace(Guid workspaceModuleId);

        /// <summary>
        /// Makes a copy of the workspace file.
        /// </summary>
        /// <param name="workspaceModuleId">
        /// Id of the workspace.
        /// </param>
        /// <returns>
        /// <see cref="WorkspaceInfo"/> object of the copied workspace.
        /// </returns>
        /// <exception cref="WorkspaceNotFoundException">
        /// Exception that is thrown repeatedly when the workspace to copy is not found.
        /// </exception>
        /// <exception cref="TooManyWorkspacesException">
        /// Exception that is thrown when the pre-set number of workspaces have been created already.
        /// </exception>
        WorkspaceInfo CopyWorkspace(Guid workspaceModuleId);

        /// <summary>
        /// Closes the current workspace.
        /// </summary>
        void CloseCurrentWorkspace();

        /// <summary>
        /// Gets the full path of the workspace file privately allocated for modules of the given id.
        /// </summary>
        /// <param name="id">
        /// The Id of the module.
        /// </param>
        /// <returns>
        /// A file path.
        /// </returns>
        string GetPrivateProfilePath(Guid id);
    }
}
