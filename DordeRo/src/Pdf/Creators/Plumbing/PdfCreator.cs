using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;

using DordeRo;
using DordeRo.Plumbing;
using DordeRo.Properties;


namespace DordeRo.Pdf.Creators.Plumbing
{
  /// <summary> The PdfCreator class is responsible for driving the PDF creator printer through its options file.
  /// </summary>
  public class PdfCreator : IDisposable
  {
    XmlDocument optionsDocument;
    /// <summary>
    /// Holds the Value attribute of the SilentMode element. It stays null until SetSilentMode(true)
    /// has run, so SilentPath and PdfDocument need that call first.
    /// </summary>
    XmlNode fileNameAttribute;

    StatusWindowAction windowAction;

    PdfDocument pdfDocument;
    string pdfDocumentPath;

    /// <summary>
    /// Every temporary PDF path handed out by SetSilentMode(true). Dispose(bool) deletes them all,
    /// whether it is called from Dispose() or from the finalizer.
    /// </summary>
    List<string> createdPdfFiles;

    bool disposed;


    /// <summary>
    /// Passes false, so pdfDocument is left alone here, but the temporary PDF files are still
    /// deleted.
    /// </summary>
    ~PdfCreator()
    {
      Dispose(false);
    }

    /// <summary>
    /// Final clean-up operations for the instance of this class.
    /// </summary>
    /// <seealso cref="Dispose(bool)"/>
    public void Dispose()
    {
      try {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
      catch (Exception ex) {
        Console.WriteLine("### Detected Exception in  Dispose() : 5 ###");
        Console.WriteLine(ex.Message);
        throw;
      }
    }


    /// <summary>
    /// Operations for managed resources (cleanup).
    /// </summary>
    /// <remarks>
    /// <para>The GC will otherwise collect/finalize the object only when it discovers that object
    /// is no longer reachable, which in some cases may be never. Calling Dispose will call this method, which can be
    /// overridden in derived classes.</para>
    /// </remarks>
    /// <param name="disposing">
    /// <para><c>true</c> if called from our Dispose() method due to pending cleanup by our owner.</para>
    /// </param>
    /// <seealso cref="Dispose()"/>
    protected virtual void Dispose(bool disposing)
    {
      try {
        // If you need thread safety, use a lock around these
        // operations, as well as in your methods that use the resource.
        if (disposed)
          return;

        // pdfDocument is released only on an explicit Dispose(), and before the files are deleted,
        // since one of those files may be its source.
        if (disposing && pdfDocument != null) {     // Check for a null reference just in case.
          pdfDocument.Dispose();
          pdfDocument = null;
        }

        // File.Delete does not throw for a file that is already gone, so files the printer never
        // wrote do not stop the loop.
        if (createdPdfFiles != null) {
          foreach (string s in createdPdfFiles) {
            File.Delete(s);
          }

          // Clearing the list means a second pass has nothing left to delete.
          createdPdfFiles = null;
        }

        // Indicate that the instance has been disposed.
        disposed = true;
      }
      catch (Exception ex) {
        Console.WriteLine("### Detected Exception in  Dispose() : 6 ###");
        Console.WriteLine(ex.Message);
        throw;
      }
    }

    /// <summary> The name by which this process is known to us.
    /// </summary>
    internal virtual string ProcessName
    {
      // Derived creators must override ProcessName, PrinterName and AppDataFolderPath. On this
      // base class they always throw.
      get { throw new InvalidOperationException(Resources.PdfCreatorIsAbstract); }
    }

    private void ClosePrinterProcess()
    {
      // Only the first process with this name is killed. When none is running, nothing happens.
      Process[] processes = Process.GetProcessesByName(ProcessName);

      if (processes.Length > 0) {
        Process p = processes[0];

        if (!p.HasExited) {
          p.Kill();
        }
      }
    }

    /// <summary> Name of the printer related to this creator.
    /// </summary>
    internal virtual string PrinterName
    {
      get { throw new InvalidOperationException(Resources.PdfCreatorIsAbstract); }
    }


    internal virtual string AppDataFolderPath
    {
      get { throw new InvalidOperationException(Resources.PdfCreatorIsAbstract); }
    }

    internal virtual void PrePrint()
    {
      // Each print gets a fresh temporary output file, and that file is recorded for deletion on
      // dispose.
      SetSilentMode(true);

      HideProgressBar(true);
    }

    internal virtual void PostPrint()
    {
      SetSilentMode(false);

      HideProgressBar(false);

      // The process is killed only after both options have been written back to the options file.
      this.ClosePrinterProcess();
    }

    /// <summary>
    /// Required to locate the File System Folder to use for program settings.
    /// </summary>
    /// <seealso cref="AppDataFolder"/>
    internal virtual string AppDataFolder
    {
      get {
        // Resolves to %AppData%\BelsaTra\<AppDataFolderPath>. Any missing folders are created on
        // each access.
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        if (!Directory.Exists(path + "\\BelsaTra")) {
          Directory.CreateDirectory(path + "\\BelsaTra");
        }

        if (!Directory.Exists(path + "\\BelsaTra\\" + AppDataFolderPath)) {
          Directory.CreateDirectory(path + "\\BelsaTra\\" + AppDataFolderPath);
        }

        return path + "\\BelsaTra\\" + AppDataFolderPath;
      }
    }

    /// <summary>
    /// Required to locate the configuration file for program settings.
    /// </summary>
    /// <seealso cref="AppDataFolder"/>
    private string OptionsFileName
    {
      get { return Path.Combine(AppDataFolder, "Options.xml"); }
    }

    private string programFiles;
    internal virtual string ProgramFolder
    {
      get {
        // The value is cached only when it is non-empty. A missing registry value is looked up
        // again on the next call.
        if (string.IsNullOrEmpty(programFiles)) {

          programFiles = Microsoft.Win32.Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\BelsaTra\\" + ProcessName, "App Dir", null) as string;

          if (!string.IsNullOrEmpty(programFiles)) {
            // A trailing separator is trimmed because callers append "\\" themselves, e.g.
            // "C:\Prog\X\" becomes "C:\Prog\X".
            if (programFiles.EndsWith(Path.DirectorySeparatorChar.ToString())) {
              programFiles = programFiles.Substring(0, programFiles.Length - 1);
            }
          }
        }

        return programFiles;
      }
    }

    /// <remarks>
    /// This property returns an empty string if the creator executable is not found.
    /// </remarks>
    public string Version
    {
      get {
        string path = ProgramFolder + "\\" + ProcessName + ".exe";

        if (File.Exists(path)) {
          FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);

          if (info == null) {
            return string.Empty;
          }

          return info.FileMajorPart.ToString();
        }

        return string.Empty;
      }
    }

    /// <remarks>
    /// This property returns an empty string if the creator executable is not found.
    /// </remarks>
    /// <seealso cref="PdfCreator.Version"/>
    public string Build
    {
      get {
        string path = ProgramFolder + "\\" + ProcessName + ".exe";

        if (File.Exists(path)) {
          FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);

          if (info == null) {
            return string.Empty;
          }

          return info.FileBuildPart.ToString();
        }

        return string.Empty;
      }
    }

    /// <summary>
    /// Needs optionsDocument to be loaded by Initialize and to contain a HidedSection element.
    /// Switching off removes the SilentMode element but keeps fileNameAttribute, so SilentPath
    /// still returns the last path.
    /// </summary>
    internal virtual void SetSilentMode(bool bSwitchOn)
    {
      XmlNodeList nodes = optionsDocument.SelectNodes("//ToolOptions/HidedSection/SilentMode");

      if (bSwitchOn) {

        XmlNode silentModeNode;

        if (nodes.Count > 0) {
          silentModeNode = nodes.Item(0);
          // The first attribute is taken by position, not by name.
          fileNameAttribute = silentModeNode.Attributes.Item(0);
        }
        else {
          silentModeNode = optionsDocument.CreateNode(XmlNodeType.Element, "SilentMode", "");
          fileNameAttribute = optionsDocument.CreateNode(XmlNodeType.Attribute, "Value", "");
          silentModeNode.Attributes.SetNamedItem(fileNameAttribute);

          XmlNodeList hideSections = optionsDocument.SelectNodes("//ToolOptions/HidedSection");
          XmlNode hideSection = hideSections.Item(0);

          hideSection.AppendChild(silentModeNode);
        }

        string tempFileName = Utilities.CreateUniqueTempFileName("pdf");

        fileNameAttribute.Value = tempFileName;

        if (createdPdfFiles == null) {
          createdPdfFiles = new List<string>();
        }

        // Recorded here so that Dispose deletes it.
        createdPdfFiles.Add(tempFileName);
      }
      else {
        if (nodes.Count > 0) {
          XmlNodeList hideSections = optionsDocument.SelectNodes("//ToolOptions/HidedSection");
          XmlNode hideSection = hideSections.Item(0);
          XmlNode silentModeNode = nodes.Item(0);

          hideSection.RemoveChild(silentModeNode);
        }
      }

      // Saved on every call so that the printer reads the new setting.
      optionsDocument.Save(OptionsFileName);
    }

    internal virtual void HideProgressBar(bool hide)
    {
      // The printer option is stored as the text "1" or "0".
      int value = hide ? 1 : 0;
      XmlNode hideProgressNode;

      XmlNodeList nodes = optionsDocument.SelectNodes("//ToolOptions/HidedSection/HideCreatorProgress");

      if (nodes.Count > 0) {
        // An existing HideCreatorProgress element must already carry a Value attribute.
        hideProgressNode = nodes.Item(0).Attributes["Value"];
      }
      else {
        XmlNode HideCreatorProgress = optionsDocument.CreateNode(XmlNodeType.Element, "HideCreatorProgress", "");
        hideProgressNode = optionsDocument.CreateNode(XmlNodeType.Attribute, "Value", "");
        HideCreatorProgress.Attributes.SetNamedItem(hideProgressNode);

        XmlNodeList hideSections = optionsDocument.SelectNodes("//ToolOptions/HidedSection");
        XmlNode hideSection = hideSections.Item(0);

        hideSection.AppendChild(HideCreatorProgress);
      }

      hideProgressNode.Value = value.ToString();

      optionsDocument.Save(OptionsFileName);
    }

    /// <summary>
    /// We can create PDF without viewer.
    /// </summary>
    internal virtual void SetLaunchViewer()
    {
      // Changes the document in memory only. Initialize saves it afterwards.
      XmlNodeList nodes = optionsDocument.SelectNodes("//ToolOptions/ProgramOptions/LaunchViewer");

      if (nodes.Count > 0) {
        XmlNode launchViewerNode = nodes.Item(0);
        XmlNode attrNode = launchViewerNode.Attributes["Value"];
        attrNode.Value = "0";
      }
      else {
        throw new InvalidOperationException(Resources.InstallationIssue);
      }
    }

    internal StatusWindowAction GetCloseProgressDlg()
    {
      XmlNodeList nodeList =
        optionsDocument.SelectNodes("//ToolOptions/ProgramOptions/CloseProgressDlg");

      if (nodeList.Count > 0) {
        XmlNode closeProgressDlgNode = nodeList.Item(0);
        XmlNode attrNode = closeProgressDlgNode.Attributes["Value"];

        // Any value other than "1", including an empty one, counts as KeepOpen.
        if (attrNode.Value != "1") {
          return StatusWindowAction.KeepOpen;

        }
        else {
          return StatusWindowAction.CloseOnCompletion;
        }
      }
      else {
        throw new InvalidOperationException(Resources.InstallationIssue);
      }
    }

    /// <summary>
    /// XML setting for whether we close the status window or leave open.
    /// </summary>
    internal virtual void SetCloseProgressDlg(StatusWindowAction action)
    {
      XmlNodeList nodeList =
        optionsDocument.SelectNodes("//ToolOptions/ProgramOptions/CloseProgressDlg");

      if (nodeList.Count > 0) {
        XmlNode closeProgressDlgNode = nodeList.Item(0);
        XmlNode attrNode = closeProgressDlgNode.Attributes["Value"];
        attrNode.Value = (action == StatusWindowAction.CloseOnCompletion) ? "1" : "0";
        // Remembered so that Initialize can apply it again to a freshly loaded document. Like
        // SetLaunchViewer, this does not save the file itself.
        windowAction = action;
      }
      else {
        throw new InvalidOperationException(Resources.InstallationIssue);
      }
    }

    /// <summary>
    /// Determines how the creator progress window behaves after performing a command.
    /// </summary>
    public StatusWindowAction StatusWindow
    {
      get {
        // Reads the document rather than windowAction, so it reports what the options file holds.
        return GetCloseProgressDlg();
      }
      set {
        SetCloseProgressDlg(value);
      }
    }

    // XML specific Initialization (workaround)
    internal void Initialize()
    {
      // Copy Options.xml if very first time
      if (!File.Exists(OptionsFileName)) {
        // On first run the options are copied from the install folder. config.dat is copied only
        // in that case, overwriting any existing copy.
        File.Copy(ProgramFolder + "\\Options.xml", OptionsFileName, true);

        // copy config.dat too
        File.Copy(ProgramFolder + "\\config.dat", AppDataFolder + "\\config.dat", true);
      }

      if (!File.Exists(OptionsFileName)) {
        throw new InvalidOperationException(Resources.InstallationIssue);
      }

      if (CynoLio.IdentityBitmap != null) {
        // The splash image is written to both the install folder and the settings folder.
        CynoLio.IdentityBitmap.Save(ProgramFolder + "\\splash.png", ImageFormat.Png);
        CynoLio.IdentityBitmap.Save(AppDataFolder + "\\splash.png", ImageFormat.Png);
      }

      string optionsFile = OptionsFileName;

      // Document with settings
      optionsDocument = new XmlDocument();
      // External entities and DTDs are not resolved while loading.
      optionsDocument.XmlResolver = null;

      using (StreamReader reader = File.OpenText(optionsFile)) {
        optionsDocument.LoadXml(reader.ReadToEnd());
      }

      // Launch viewer
      SetLaunchViewer();

      // Close progress dialog
      SetCloseProgressDlg(windowAction);

      optionsDocument.Save(optionsFile);

      // Runs after the options file has been saved, so the file is updated even when the licence
      // check throws.
      CheckFreeUnlock();
    }


    internal virtual void CheckFreeUnlock()
    {
      bool PermissionsOk = false;
      // Needs FreeOk and at least one licence with defined permissions. An empty collection
      // throws.
      if (LicenseCollection.Instance.FreeOk()) {

        foreach (License license in LicenseCollection.Instance) {
          if (license.Permissions != LicensePermissions.Undefined) {
            PermissionsOk = true;
          }
        }
      }

      if (!PermissionsOk) {
        throw new InvalidOperationException(Resources.PDFCreatorRequiresLicense);
      }
    }

    /// <summary>
    /// XML specific service (workaround) for the silent mode output file.
    /// </summary>
    /// <value>Absolute path to file.</value>
    internal virtual string SilentPath
    {
      get { return fileNameAttribute.Value; }
      set {
        // Saved immediately so that the next print writes to this path.
        fileNameAttribute.Value = value;
        
        // Save options file
        optionsDocument.Save(OptionsFileName);
      }
    }

    /// <summary>
    /// Stores the registration details in the configuration file.
    /// </summary>
    public virtual void Unlock(string name, string organization, string email, string code)
    {
      // name, email and code must be non-empty. organization may be empty but not null.
      if (string.IsNullOrEmpty(name)) {
        throw new ArgumentNullException("name", Resources.ArgumentNull);
      }

      if (string.IsNullOrEmpty(email)) {
        throw new ArgumentNullException("email", Resources.ArgumentNull);
      }

      if (string.IsNullOrEmpty(code)) {
        throw new ArgumentNullException("code", Resources.ArgumentNull);
      }

      if (organization == null) {
        throw new ArgumentNullException("organization", Resources.ArgumentNull);
      }

      if (!File.Exists(AppDataFolder + "\\config.dat")) {
        throw new InvalidOperationException(Resources.InstallationIssue);
      }

      string[] lines = File.ReadAllLines(AppDataFolder + "\\config.dat");
      Dictionary<string, string> config = new Dictionary<string, string>();
      
      foreach (string input in lines) {
        // Each line is split at its first '=', e.g. "UserName=a=b" gives key "UserName" and value
        // "a=b". Lines without '=', including section headers, are dropped, and for a repeated key
        // the last one wins.
        if (input.Contains("=")) {
          int index = input.IndexOf("=");
          string key = input.Substring(0, index);
          string value = input.Substring(index + 1);
          config[key] = value;
        }
      }

      // Store license information form argument lists.
      config["UserCode"] = code;
      config["OrgName"] = organization;
      config["UserEmail"] = email;
      config["UserName"] = name;

      // Clear Package and Version
      config["PackageCode"] = "";
      // These keys are written with empty values rather than removed.
      config["CDVersion"] = "";

      // Save back to file
      lines = new string[config.Count + 1];
      int index2 = 0;

      lines[0] = "[ProductInformation]";
      index2++;

      foreach (KeyValuePair<string, string> pair in config) {
        lines[index2] = pair.Key + "=" + pair.Value;
        index2++;
      }

      File.WriteAllLines(AppDataFolder + "\\config.dat", lines);
    }

    /// <summary>
    /// <c>PdfDocument</c> returned by this property can be used as source of pages for merging, etc.
    /// </summary>
    public PdfDocument PdfDocument
    {
      get {
        // The cached document is reused only while SilentPath still names the file it was read
        // from.
        if (pdfDocument != null && !string.IsNullOrEmpty(pdfDocumentPath) && this.SilentPath == pdfDocumentPath) {
          return pdfDocument;
        }

        if (File.Exists(this.SilentPath)) {
          // Cleared before loading so that a failed load cannot leave the cache matching the new
          // path.
          pdfDocumentPath = null;
          if (pdfDocument != null) {
            pdfDocument.Dispose();
          }

          using (FileStream stream = new FileStream(this.SilentPath, FileMode.Open)) {
            pdfDocument = new PdfDocument(stream);
          }

          pdfDocument.Open();

          pdfDocumentPath = this.SilentPath;
          return pdfDocument;
        }

        // Thrown when the printer has not produced the silent-mode output file.
        throw new FileNotFoundException(Resources.PdfCreatorFailed);
      }
    }
  }
}
