using System;
using System.Runtime.Serialization;

using Agilent.B1500.Library.ServiceInterface;
using Agilent.B1500.Nls;


namespace Agilent.B1500.Workspace.ServiceInterface
{
    /// <summary>
    /// Base of all exceptions in the WorkspaceManagement class.
    /// </summary>
    [Serializable]
    public class WorkspaceManagementException : NlsException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceManagementException"/> class.
        /// </summary>
        public WorkspaceManagementException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceManagementException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceManagementException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceManagementException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceManagementException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceManagementException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceManagementException(FunctionLibraryException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceManagementException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a user tries to create a workspace, 
    /// declaring no creatable slot is available. 
    /// </summary>
    [Serializable]
    public class TooManyWorkspacesException : WorkspaceManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyWorkspacesException"/> class.
        /// </summary>
        public TooManyWorkspacesException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyWorkspacesException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public TooManyWorkspacesException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TooManyWorkspacesException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public TooManyWorkspacesException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public TooManyWorkspacesException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace export fails. 
    /// </summary>
    [Serializable]
    public class WorkspaceExportFailureException : WorkspaceTransportationFailureException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceExportFailureException"/> class with 
        /// the path of the workspace causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        public WorkspaceExportFailureException(string path) : base(path) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceExportFailureException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public WorkspaceExportFailureException(string path, SystemException e) : base(path, e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceExportFailureException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public WorkspaceExportFailureException(string path, NlsException e) : base(path, e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceExportFailureException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace import fails. 
    /// </summary>
    [Serializable]
    public class WorkspaceImportFailureException : WorkspaceTransportationFailureException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceImportFailureException"/> class with 
        /// the path of the workspace causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        public WorkspaceImportFailureException(string path) : base(path) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceImportFailureException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public WorkspaceImportFailureException(string path, SystemException e) : base(path, e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceImportFailureException"/> class with 
        /// the path of the workspace and base exception causing the exception.
        /// </summary>
        /// <param name="path">
        /// Path of the workspace causing the exception
        /// </param>
        /// <param name="e">
        /// Base exception by which is exception is caused
        /// </param>
        public WorkspaceImportFailureException(string path, NlsException e) : base(path, e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceImportFailureException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace being copied is not found.
    /// </summary>
    [Serializable]
    public class WorkspaceNotFoundException : WorkspaceManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNotFoundException"/> class.
        /// </summary>
        public WorkspaceNotFoundException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNotFoundException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceNotFoundException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNotFoundException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceNotFoundException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNotFoundException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceNotFoundException(FunctionLibraryException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace to be deleted is in use.
    /// </summary>
    [Serializable]
    public class WorkspaceInUseException : WorkspaceManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceInUseException"/> class.
        /// </summary>
        public WorkspaceInUseException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceInUseException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceInUseException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceInUseException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceInUseException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceInUseException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace load fails. 
    /// </summary>
    [Serializable]
    public class WorkspaceLoadException : WorkspaceManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceLoadException"/> class.
        /// </summary>
        public WorkspaceLoadException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceLoadException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceLoadException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceLoadException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceLoadException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceLoadException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceLoadException(FunctionLibraryException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceLoadException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    /// <summary>
    /// Exception that is thrown when a workspace name conflict occurs.
    /// </summary>
    [Serializable]
    public class WorkspaceNameConflictException : WorkspaceManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNameConflictException"/> class.
        /// </summary>
        public WorkspaceNameConflictException() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNameConflictException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceNameConflictException(SystemException e) : base(e) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkspaceNameConflictException"/> class.
        /// </summary>
        /// <param name="e">
        /// Base exception.
        /// </param>
        public WorkspaceNameConflictException(WorkspaceManagementException e) : base(e) {
        }

        /// <summary>
        /// Only for internal use. 
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized object data about the exception  being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual information about the source or   destination.
        /// </param>
        public WorkspaceNameConflictException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
