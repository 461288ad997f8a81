/*
 * Configures a native PDF converter for Word-family output (Doc, Rtf, Txt, WordML) and converts
 * one PDF at a time. The constructor checks the licence and sets the native convert mode. Most
 * properties only store values in fields. Convert checks that the output type and reconstruction
 * mode agree, then turns each stored setting into a native option code under the
 * LicenseCollection.Instance lock before handing off to base.Convert. DoConversion picks the
 * destination path, calls the native converter for a single file and wraps the returned status in
 * a ConversionResult. The converter handle inherited from the base class and the shared lock tie
 * the native calls together.
 */
using DordeRo.Converters.Plumbing;
using DordeRo.Plumbing;

using DordeRo.Interop;

using DordeRo.Converters.Interop;

using DordeRo.Properties;

using System;
using System.IO;

namespace DordeRo.Converters
{
/// <overloads>
  /// Provides the standard format-specific conversion from PDF to MS Word formats.
  /// </overloads>
  /// <summary>
  /// <see cref="PdfToWordConverter"/> handles the conversion.
  /// </summary>
  /// <remarks>WordDoc means .doc anachronism (not .docx)</remarks>
  /// <seealso cref="PdfConverter"/>
  /// <seealso cref="ConversionResult"/>
  /// <seealso cref="ConversionStatus"/>
  /// <seealso cref="ExistingOutputFileMode"/>
  /// <seealso cref="WordDocumentType"/>
  public class PdfToWordConverter : PdfToOfficeDocumentConverter
  {
    /// <summary>
    /// The constructor never sets this, so it starts at the enum's zero value, which Convert sends
    /// as target-format code 0.
    /// </summary>
    internal WordDocumentType outputType;

    /// <summary>
    /// Starts at the enum's zero value, which Convert sends as formatting-mode code 0. Its pairing
    /// with outputType is checked only in CheckPlainTextMode.
    /// </summary>
    internal ReconstructionMode reconstructionMode;

    internal HeaderAndFooterMode headerAndFooterMode;

    /// <summary>
    /// Starts at the enum's zero value, which Convert sends as image-processing code 0.
    /// </summary>
    internal ImageAnchoringMode imageAnchoringMode;

    internal bool keepCharacterSpacing;

    internal bool detectTables;

    /// <summary>
    /// Throws without a Professional licence before any native call. Character spacing and table
    /// detection default to on.
    /// </summary>
    public PdfToWordConverter()
      : base(LicensePermissions.PdfToWord)
    {
      // The base constructor has already run by this point, so this.converter exists. This check
      // reads CynoLio.LicenseCollection, while the locks in this class use
      // LicenseCollection.Instance.
      if (!CynoLio.LicenseCollection.ProfessionalOk()) {
        throw new InvalidOperationException(Resources.LicenseViolation);
      }

      // These two are the only settings the constructor changes from their zero defaults. Convert
      // sends them as 1 for true and 0 for false.
      this.keepCharacterSpacing = true;

      this.detectTables = true;

      NativeError licensingCommandStatus;

      // Every native converter call in this class holds the LicenseCollection.Instance lock.
      lock (LicenseCollection.Instance) {
        // ConvertMode is set only here, once per instance. Convert does not send it again.
        licensingCommandStatus = SafeNativeMethods.PdfConverterSetOption
          (this.converter, "//ToolOptions/ProgramOptions/ConvertMode", 0);

        if (licensingCommandStatus != NativeError.None) {
          // Throwing here means the caller never receives the instance.
          throw new InvalidOperationException(
            Resources.FrameworkError + " PdfConverterSetOption(" + this.converter.ToString() +
            ",\"//ToolOptions/ProgramOptions/ConvertMode\", 0) == " + licensingCommandStatus.ToString());
        }
      }
    }

    /// <summary>
    /// This setter and the ones below only store the value. Nothing reaches the native converter
    /// until Convert runs, so changes made after Convert has no effect on that run.
    /// </summary>
    public bool KeepCharacterSpacing
    {
      get { return this.keepCharacterSpacing; }
      set { this.keepCharacterSpacing = value; }
    }

    public bool DetectTables
    {
      get { return this.detectTables; }
      set { this.detectTables = value; }
    }

    public ReconstructionMode ReconstructionMode
    {
      get { return this.reconstructionMode; }
      set { this.reconstructionMode = value; }
    }

    public ImageAnchoringMode ImageAnchoringMode
    {
      get { return this.imageAnchoringMode; }
      set { this.imageAnchoringMode = value; }
    }

    public HeaderAndFooterMode HeaderAndFooterMode
    {
      get { return this.headerAndFooterMode; }
      set { this.headerAndFooterMode = value; }
    }

    public WordDocumentType OutputType
    {
      get { return this.outputType; }
      set {
        // The Word check and the assignment happen under the same lock, so no other native call
        // can run between them.
        lock (LicenseCollection.Instance) {
          // Only Doc output needs Word. The check runs when the value is set, and on failure
          // outputType keeps its old value.
          if (value == WordDocumentType.Doc) {
            bool wordInstalled = false;
            // Only a Doc value triggers this native query. Rtf, Txt and WordML are stored without
            // asking.
            NativeError result = SafeNativeMethods.PdfConverterIsWordInstalled(this.converter, ref wordInstalled);
            if (result != NativeError.None) {
              throw new InvalidOperationException(Resources.FrameworkError + " PdfConverterIsWordInstalled("
                + this.converter.ToString() + ", " + wordInstalled.ToString() + ") == " + result.ToString());
            }

            if (wordInstalled == false) {
              throw new InvalidOperationException(Resources.MSWordNotInstalled);
            }
          }

          this.outputType = value;
        }
      }
    }

    /// <summary>
    /// Determines whether MS Word is installed correctly on the computer.
    /// </summary>
    /// <remarks>
    /// This requires making service calls, and should not be done repeatedly in performance sensitive situations.
    /// </remarks>
    public bool WordInstalled
    {
      // Each read makes a new native call. The answer is not cached in a field.
      get {
        bool wordInstalled;
        NativeError result;

        lock (LicenseCollection.Instance) {
          wordInstalled = false;
          result = SafeNativeMethods.PdfConverterIsWordInstalled(this.converter, ref wordInstalled);

          if (result != NativeError.None) {
            throw new InvalidOperationException(Resources.FrameworkError + " PdfConverterIsWordInstalled("
              + this.converter.ToString() + ", " + wordInstalled.ToString() + ") == " + result.ToString());
          }
        }

        return wordInstalled;
      }
    }


    internal override string SourceFileExtension
    {
      get { return "pdf"; }
    }

    /// <summary>
    /// DoConversion uses this to name both temporary and directory outputs, so it must agree with
    /// the target format that Convert sends.
    /// </summary>
    internal override string OutputFileExtension
    {
      get { 
        switch (outputType) {
          case WordDocumentType.Doc:
            return "doc";
          case WordDocumentType.Rtf:
            return "rtf";
          case WordDocumentType.Txt:
            return "txt";
          // WordML output also gets the "doc" extension.
          case WordDocumentType.WordML:
          // Unknown values fall back to "doc" here, while Convert throws for the same value.
          default:
            return "doc"; 
        }
      }
    }

    /// <summary>
    /// Reads OutputType through its getter and reconstructionMode through the field. Both give the
    /// stored value.
    /// </summary>
    private void CheckPlainTextMode()
    {
      // Txt output and Plaintext reconstruction must be chosen together, e.g. Txt with Flowing
      // throws, and so does Rtf with Plaintext.
      if ((this.OutputType == WordDocumentType.Txt && this.reconstructionMode != ReconstructionMode.Plaintext) ||
        (this.OutputType != WordDocumentType.Txt && this.reconstructionMode == ReconstructionMode.Plaintext)) {
        throw new InvalidOperationException(Resources.ConflictingRecontstructionModeAndWorddocumentType);
      }
    }

    /// <summary>
    /// Order matters. The mode check runs first, then all option calls are made under one lock, and
    /// only then does base.Convert run. An exception at any step stops the rest.
    /// </summary>
    public override void Convert()
    {
      // Holds each native code in turn. It is reassigned before every option call.
      int integerHolder = 0;

      // Runs before any native call, so a conflicting pair leaves every native option unchanged.
      CheckPlainTextMode();

      NativeError result;

      // Native target-format codes: Rtf 0, Doc 1, Txt 2, WordML 3.
      switch (outputType) {
        case WordDocumentType.Doc:
          // Each case sends the enum's own numeric value, so the enum values must equal the native
          // codes listed above.
          integerHolder = (int)WordDocumentType.Doc;
          break;
        case WordDocumentType.Rtf:
          integerHolder = (int)WordDocumentType.Rtf;
          break;
        case WordDocumentType.Txt:
          integerHolder = (int)WordDocumentType.Txt;
          break;
        case WordDocumentType.WordML:
          integerHolder = (int)WordDocumentType.WordML;
          break;
        default:
          throw new InvalidOperationException(Resources.FrameworkError +
            " Unsupported outputType = " + outputType.ToString());
      }

      // All options are set under one lock so that calls from another thread cannot interleave.
      // base.Convert runs after the lock is released.
      lock (LicenseCollection.Instance) {
        // If a later option call fails, the options already sent stay set on the converter and
        // base.Convert is not reached.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/ProgramOptions/TargetFormat",
        integerHolder);
        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() +
            ",\"//ToolOptions/ProgramOptions/TargetFormat\", " + integerHolder.ToString() + ") == "
            + result.ToString());
        }

        integerHolder = 0;

        // Same pattern as the output type. For example, Exact sends 3 and Plaintext sends 2.
        switch (reconstructionMode) {
          case ReconstructionMode.Flowing: // 0
            integerHolder = (int)ReconstructionMode.Flowing;
            break;
          case ReconstructionMode.Continuous: // 1
            integerHolder = (int)ReconstructionMode.Continuous;
            break;
          case ReconstructionMode.Plaintext: // 2
            integerHolder = (int)ReconstructionMode.Plaintext;
            break;
          case ReconstructionMode.Exact: // 3
            integerHolder = (int)ReconstructionMode.Exact;
            break;
          default:
            throw new InvalidOperationException(Resources.FrameworkError +
              " Unsupported reconstructionMode = " + reconstructionMode.ToString());
        }

        // The option path is spelled exactly as the native converter expects. A different spelling
        // would address a different option.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/FormatingMode",
          integerHolder);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/FilterOptions/FormatingMode\", "
            + integerHolder.ToString() + ") == " + result.ToString());
        }

        // Native image codes: RemoveImages 0, Automatic 1, Paragraph 2, Page 3.
        integerHolder = 1;
        // Every listed value overwrites the preset 1. Any other value throws before anything is
        // sent.
        switch (imageAnchoringMode) {
          case ImageAnchoringMode.Automatic:
            integerHolder = (int)ImageAnchoringMode.Automatic;
            break;
          case ImageAnchoringMode.Paragraph:
            integerHolder = (int)ImageAnchoringMode.Paragraph;
            break;
          case ImageAnchoringMode.Page:
            integerHolder = (int)ImageAnchoringMode.Page;
            break;
          case ImageAnchoringMode.RemoveImages:
            integerHolder = (int)ImageAnchoringMode.RemoveImages;
            break;
          default:
            throw new InvalidOperationException(Resources.FrameworkError +
              " Unsupported imageAnchoringMode = " + imageAnchoringMode.ToString());
        }

        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/ImagesProcessing",
          integerHolder);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/FilterOptions/ImagesProcessing\", "
            + integerHolder.ToString() + ") == " + result.ToString());
        }

        // Passed as the enum's underlying value, so HeaderAndFooterMode values must match the
        // native codes.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/HeadersAndFooters",
          (int)this.headerAndFooterMode);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/FilterOptions/HeadersAndFooters\", "
            + this.headerAndFooterMode.ToString() + ") == " + result.ToString());
        }

        // The bool becomes 1 when true and 0 when false. With the constructor default, 1 is sent.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/CharSpacing",
          (this.keepCharacterSpacing) ? 1 : 0);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/FilterOptions/CharSpacing\", "
            + this.keepCharacterSpacing.ToString() + ") == " + result.ToString());
        }

        // Also 1 by default because the constructor sets detectTables to true.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/FilterOptions/DetectTables",
          (this.detectTables) ? 1 : 0);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/FilterOptions/DetectTables\", "
            + this.detectTables.ToString() + ") == " + result.ToString());
        }

        // Native codes: Never 0, Always 1, Automatic 2.
        integerHolder = 2;
        // Maps the NSE text-recovery setting the same way. For example, Always sends 1.
        switch (TextRecoveryNseType) {
          case TextRecoveryNSE.Automatic:
            integerHolder = (int)TextRecoveryNSE.Automatic;
            break;
          case TextRecoveryNSE.Always:
            integerHolder = (int)TextRecoveryNSE.Always;
            break;
          case TextRecoveryNSE.Never:
            integerHolder = (int)TextRecoveryNSE.Never;
            break;
          default:
            throw new InvalidOperationException(Resources.FrameworkError +
              " Unsupported textRecoveryNSEMode = " + TextRecoveryNseType.ToString());
        }

        // Sent under OCROptions, unlike the FilterOptions paths above.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/OCROptions/UseOCRforNSE",
          integerHolder);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/CROptions/UseOCRforNSE\", "
            + TextRecoveryNseType.ToString() + ") == " + result.ToString());
        }

        // Same codes as above: Never 0, Always 1, Automatic 2.
        integerHolder = 0;
        // Uses the same three-value mapping as the NSE setting, but for the general OCR option.
        switch (this.TextRecoveryType) {
          case TextRecovery.Automatic:
            integerHolder = (int)TextRecovery.Automatic;
            break;
          case TextRecovery.Always:
            integerHolder = (int)TextRecovery.Always;
            break;
          case TextRecovery.Never:
            integerHolder = (int)TextRecovery.Never;
            break;
          default:
            throw new InvalidOperationException(Resources.FrameworkError +
              " Unsupported textRecoveryMode = " + TextRecoveryType.ToString());
        }

        // This is the last option sent. After it succeeds, the lock is released.
        result = SafeNativeMethods.PdfConverterSetOption(this.converter, "//ToolOptions/OCROptions/UseOCR",
          integerHolder);

        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError +
            " PdfConverterSetOption(" + this.converter.ToString() + ",\"//ToolOptions/CROptions/UseOCR\", "
            + TextRecoveryType.ToString() + ") == " + result.ToString());
        }
      }

      // Runs outside the lock, so the options set above stay in place for the conversion unless
      // another thread changes them first.
      base.Convert();
    }

    internal override IConversionResult DoConversion(string source)
    {
      // Without OutputDirectory the result goes to a unique temporary file. Otherwise it is named
      // after the source, e.g. "C:\in\report.pdf" with "D:\out" and Rtf gives "D:\out\report.rtf".
      string destination = Utilities.CreateUniqueTempFileName(OutputFileExtension);
      // Passed to AddResult as its second argument. It is true for the temporary file and false
      // for a file written into OutputDirectory.
      bool deleteOutput = true;
      
      if (!string.IsNullOrEmpty(this.OutputDirectory)) {
        // Only the file name is taken from the source. Two sources with the same name in different
        // folders map to the same destination.
        destination = this.OutputDirectory + "\\" + Path.GetFileNameWithoutExtension(source) + "." + OutputFileExtension;
        // A file written into OutputDirectory is kept, while the temporary file stays marked true.
        deleteOutput = false;
      }

      // Only ExistingOutputFileMode.SignalError refuses an existing destination here.
      if (this.overwriteMode == ExistingOutputFileMode.SignalError && File.Exists(destination)) {
        // This check runs before the native call, so nothing is written when it throws.
        throw new InvalidOperationException(Resources.FileAlreadyExists);
      }

      // The native call takes arrays of paths. Here it always converts exactly one file, with one
      // status slot.
      uint[] conversionResults = new uint[1];
      // This initial value is always overwritten by the native status after the call.
      ConversionStatus conversionStatus = ConversionStatus.Success;

      lock (LicenseCollection.Instance) {
        string[] inputPath = new string[1];
        inputPath[0] = source;

        string[] outputPath = new string[1];
        outputPath[0] = destination;

        // The count of 1 must match the one-element input, output and status arrays.
        NativeError result = UnsafeNativeMethods.PdfConverterConvert(this.converter, 1, inputPath, outputPath, ref conversionResults);
        // A NativeError means the call itself failed, and it throws. A per-file failure instead
        // comes back through conversionResults[0] and does not throw.
        if (result != NativeError.None) {
          throw new InvalidOperationException(Resources.FrameworkError + " PdfConverterConvert(" + this.converter.ToString() +
            ", 1, " + inputPath + ", " + outputPath + ", " + conversionResults.ToString() +
            ") == " + result.ToString());
        }
      }

      // The raw native status is cast directly, so values outside ConversionStatus pass through
      // unchanged.
      conversionStatus = (ConversionStatus)conversionResults[0];
      
      // The result is created for every status, so a failed file still yields a result that
      // carries its status.
      IConversionResult convresult = new ConversionResult(source, conversionStatus);

      // Only a successful conversion records its output file.
      if (conversionStatus == ConversionStatus.Success) {
        // On any non-success status the destination is not recorded, and its deletion flag goes
        // unused.
        convresult.AddResult(destination, deleteOutput);
      }

      // The caller gets one result per DoConversion call, holding at most one output path.
      return convresult;
    }
  }
}
