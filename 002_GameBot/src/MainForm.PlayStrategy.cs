using System.Collections.Generic;

namespace GameBot
{
    // Play-screen state: the current strategies, each family's control objects (ViewSetting creates them) and the AlwaysColor save flags.
    public partial class MainForm
    {
        public static iPlayGameStrategy m_I_PlayGameStrategy;
        public static iCodeTransformCellClick m_I_CodeTransformCellClick;
        public static iDareCodeCheckedChanged m_I_DareCodeCheckedChanged;
        public static iDragCodeNumericUpDownValueChange m_I_DragCodeValueChange;

        private AlwaysColorDynamicControl m_oAlwaysColorControl;
        private AlwaysColorControlStateChange m_oAlwaysColorControlState;
        private AlwaysColorLoadTextFile m_oAlwaysColorLoadTextFile;
        private FiveOfElevenDynamicControl m_oFiveOfElevenControl;
        private FiveOfElevenControlStateChange m_oFiveOfElevenControlState;
        private FiveOfElevenLoadTextFile m_oFiveOfElevenLoadTextFile;
        private P3DynamicControl m_oP3Control;
        private P3ControlStateChange m_oP3ControlState;
        private P3LoadTextFile m_oP3LoadTextFile;
        private PK10DynamicControl m_oPK10Control;
        private PK10ControlStateChange m_oPK10ControlState;
        private PK10LoadTextFile m_oPK10LoadTextFile;
        private K3DynamicControl m_oK3Control;
        private K3ControlStateChange m_oK3ControlState;
        private K3LoadTextFile m_oK3LoadTextFile;
        private CGDynamicControl m_oCGControl;
        private CGControlStateChange m_oCGControlState;
        private CGLoadTextFile m_oCGLoadTextFile;
        private MarkSixDynamicControl m_oLHCControl;
        private MarkSixControlStateChange m_oLHCControlState;
        private MarkSixLoadTextFile m_oLHCLoadTextFile;

        public bool m_isSaveAlwaysColorGroup;
        public bool m_isSaveAlwaysColorRandNubmerOptional;
        public string m_stAlwaysColorRandNumberBetUnit;
        public List<string> m_nLstOptionalNumberOfBits = new List<string>();
    }
}
