namespace M_Model
{
    public enum KeyModifiers
    {
        None,
        Alt,
        Ctrl,
        Controls,
        Shift,
        CtrlShift,
        CtrlAlt,
        ShiftAlt,
        CtrlShiftAlt
    }

    public enum M_KeyBoardType
    {
        Number,
        Scan,
        USB
    }

    public enum M_PrinterType
    {
        Driver
    }

    public enum M_RecoginzeMoneyType
    {
    }

    public enum DisturbImage
    {
        None
    }

    public enum EnumCommand
    {
        reeceivemoney,
        orderdetail,
        lockport,
        opentool,
        refundpage,
        sumpage,
        closeform,
        openset,
        detailport
    }
}
