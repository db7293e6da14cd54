/*
 * Checks that each workspace exception has its own localized message, keeps the exception it
 * wraps, and keeps its path and revision through serialization. Messages come from
 * NlsException.Message, which looks up the class name in the message table and falls back to the
 * key itself when the table has no text.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

using Agilent.B1500.Library.ServiceInterface;
using Agilent.B1500.Nls;
using Xunit;


namespace Agilent.B1500.Workspace.ServiceInterface.Tests
{
    /// <summary>
    /// Tests of the workspace exceptions and their messages.
    /// </summary>
    public class ExceptionTests
    {
        [Fact]
        public void WorkspaceManagementErrors() {
            Exception[] exceptions = {
                new NlsException(),
                new FunctionLibraryException(),
                new WorkspaceManagementException(),
                new TooManyWorkspacesException(),
                new WorkspaceNotFoundException(),
                new WorkspaceInUseException(),
                new WorkspaceLoadException(),
                new WorkspaceNameConflictException(),
                new CorruptWorkspaceFileException("a"),
                new LaterVersionWorkspaceFileException("2", "a"),
                new WorkspaceExportFailureException("a"),
                new WorkspaceImportFailureException("a"),
            };
            foreach (Exception e in exceptions) {
                // A message equal to the class name means the table had no entry for that class
                // and NlsMessage returned the key unchanged.
                Assert.NotEqual(e.GetType().Name, e.Message);
            }
            // Distinct messages prove that no two classes share one table text.
            Assert.Equal(exceptions.Length, exceptions.Select(e => e.Message).Distinct().Count());

            // IOException is a SystemException and FunctionLibraryException is an NlsException, so
            // between them they cover both wrapping constructors of NlsException.
            IOException system = new IOException();
            FunctionLibraryException library = new FunctionLibraryException();
            WorkspaceManagementException management = new WorkspaceManagementException(system);
            Assert.Same(system, management.InnerException);
            Assert.Same(management, new WorkspaceLoadException(management).InnerException);
            Assert.Same(library, new WorkspaceNotFoundException(library).InnerException);
        }

        [Fact]
        public void TransportationErrors() {
            // A null path is stored as an empty string, while the IOException is kept as the inner
            // exception.
            WorkspaceImportFailureException import = new WorkspaceImportFailureException(null, new IOException());
            Assert.Equal(string.Empty, import.Path);
            Assert.IsType<IOException>(import.InnerException);

            LaterVersionWorkspaceFileException later = new LaterVersionWorkspaceFileException("3.0", "ws.xml");
            Assert.Equal("ws.xml", later.Path);
            // The expected text shows the revision and the path filled into the message's
            // arguments.
            Assert.Equal("The workspace file ws.xml is of revision 3.0, later than this software can read.", later.Message);
            // A null revision is likewise turned into an empty string.
            Assert.Equal(string.Empty, new LaterVersionWorkspaceFileException(null, "ws.xml").Revision);
            Assert.Contains("ws.xml", new WorkspaceExportFailureException("ws.xml", new FunctionLibraryException()).Message);
        }

        [Fact]
        public void PassAcrossBoundary() {
            LaterVersionWorkspaceFileException sent = new LaterVersionWorkspaceFileException("3.0", "ws.xml");
            // GetObjectData writes the values into this SerializationInfo, and the serialization
            // constructor reads them back, the same path an exception takes when it crosses an
            // application domain.
            SerializationInfo info = new SerializationInfo(sent.GetType(), new FormatterConverter());
            sent.GetObjectData(info, new StreamingContext(StreamingContextStates.CrossAppDomain));

            LaterVersionWorkspaceFileException received = new LaterVersionWorkspaceFileException(info, new StreamingContext(StreamingContextStates.CrossAppDomain));
            Assert.Equal("ws.xml", received.Path);
            Assert.Equal("3.0", received.Revision);
            // The received message can only match if it is rebuilt from the restored Path and
            // Revision.
            Assert.Equal(sent.Message, received.Message);
        }
    }
}
