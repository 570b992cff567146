// STAND-IN: enums of the web runtime, written only from how src/ uses them. Each file of src/
// spells the same role with its own names, so the names carry no meaning here.
using System;

namespace Ramco.VW.RT.Web.Core
{
    /// <summary>Flow of a data item; one name per file, no meaning here. Bit values, so In | Hidden is distinct.</summary>
    [Flags]
    public enum FlowAttribute : long
    {
        Both = 1L << 0,
        Const = 1L << 1,
        Destination = 1L << 2,
        EXPORT = 1L << 3,
        Exception = 1L << 4,
        FLW_INPUT = 1L << 5,
        FLW_OUTPUT = 1L << 6,
        Hidden = 1L << 7,
        IMPORT = 1L << 8,
        IMPORTEXPORT = 1L << 9,
        IN = 1L << 10,
        INOUT = 1L << 11,
        In = 1L << 12,
        In_Out = 1L << 13,
        InitialInput = 1L << 14,
        InitialOutput = 1L << 15,
        Input = 1L << 16,
        InputAttribute = 1L << 17,
        InputOutput = 1L << 18,
        InputOutputAttribute = 1L << 19,
        Lead = 1L << 20,
        Lookup = 1L << 21,
        NONE = 1L << 22,
        None = 1L << 23,
        OUT = 1L << 24,
        OUTPUT = 1L << 25,
        Out = 1L << 26,
        PreviousValue = 1L << 27,
        Publish = 1L << 28,
        Service = 1L << 29,
        SubmitOnEntry = 1L << 30,
        SubmitOnExit = 1L << 31,
        Subscribe = 1L << 32,
        UNDEFINED = 1L << 33,
        Value = 1L << 34,
        ValueList = 1L << 35,
        flowIn = 1L << 36,
        flowInOut = 1L << 37,
        flowOut = 1L << 38
    }

    public enum RenderType
    {
        ALL,
        All,
        Control,
        ControlInfo,
        EDIT,
        FULL,
        Form,
        Full,
        List,
        NoValue,
        NormalRender,
        Query,
        RenderScreenData,
        Task,
        UI,
        _KEY,
        forPage
    }

    public enum TransferDirection
    {
        Down,
        Downward,
        HtmlToServer,
        IN,
        INBOUND,
        In,
        OUT,
        Out,
        UPLOAD
    }
}

namespace Ramco.VW.RT.Web.Controls
{
    public enum ControlType
    {
        @is,
        CBO,
        Check,
        CheckBox,
        Combo,
        ComboBox,
        Context,
        Custom,
        Date,
        DisplayOnly,
        DynaLinkTasks,
        EDIT,
        EDITAREA,
        EDITBOX,
        Edit,
        EditBox,
        Editbox,
        GlobalVariable,
        Hidden,
        InputOutput,
        LIST,
        LabelControl,
        Link,
        List,
        ListBox,
        Literal,
        LongText,
        Lookup,
        MULTILINE,
        Mandatory,
        Memo,
        MultiLine,
        MultiRowCombo,
        MultiRowEdit,
        Multiline,
        NormalControl,
        NotSet,
        Numeric,
        Optional,
        PasswordBox,
        PasswordEdit,
        ReadOnly,
        ReadOnlyComboText,
        SelectLink,
        Status,
        Text,
        TextArea,
        TextBox,
        TextBoxControl,
        UltraTextEditor,
        Ultragrid,
        Variable,
        os,
        out_param_control,
        out_param_text_control,
        plf_check_control
    }
}
