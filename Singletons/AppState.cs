using System;
using System.Runtime.InteropServices;	// 구조체 선언
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Net;	// WebClient, Proxy

namespace Singletons
{
    /// <summary>
    /// Shared state for settings, the progress bar and localized resources. Each construction
    /// builds new default objects.
    /// </summary>
    public sealed class AppState
    {
        public AppState()
        {
            this.options = new DordeVex.TorreLin_Settings();
            this.ProgressBar1 = new ProgressBar();
            // Any nonzero int converts to true, so sketch mode starts on.
            this.isSketchMode = Convert.ToBoolean(-1);
            this.BatchFilename_IDstudio = "";	// 2014.11.19, for Batch Scan

            // Resources are looked up by the type DordeVex.Language, so the resource file
            // must keep that name.
            this.resources = new System.ComponentModel.ComponentResourceManager(typeof(DordeVex.Language));
        }

        public ResourceHandle handle;

        public IDbConnection connection;

        private OleDbConnection Conn;
        private SqlConnection Conn1;	// ADO.Net

        private System.ComponentModel.ComponentResourceManager resources;	// Globalization

        private DordeVex.TorreLin_Settings options;

        public DordeVex.TorreLin_Settings GetSettings()
        {
            return this.options;
        }

        /// <summary>
        /// This replaces the reference. Code still holding the object from an earlier GetSettings
        /// keeps the old one.
        /// </summary>
        public void SetSettings(DordeVex.TorreLin_Settings value)
        {
            this.options = value;
        }

        private ProgressBar ProgressBar1;

        public ProgressBar GetProgressBar()
        {
            return this.ProgressBar1;
        }

        public void SetProgressBar(ProgressBar value)
        {
            this.ProgressBar1 = value;
        }

        private bool isSketchMode;
        private string BatchFilename_IDstudio;
    }

} // namespace Singletons
