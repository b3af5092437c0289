namespace DalleTra.DALRENORModbus
{
    /// <summary>
    /// Values 1 to 0x10 are the standard Modbus function codes. Values from 30 up are
    /// gateway-defined and fall outside that set.
    /// </summary>
    public enum CModbusCode
    {
        None = 0,

        ReadCoil = 0x01,      //读线圈
        ReadDI = 0x02,      //读离散量
        ReadHolding = 0x03,  //读保持寄存器AO
        ReadInput = 0x04,   //读输入寄存器	AI 
        WriteCoil = 0x05,    //写线圈
        WriteReg = 0x06,    //写寄存器
        WriteCoils = 0x0F,   //写多个线圈
        WriteRegs = 0x10,    //写多个寄存器

        GPRSCode = 30,      //固件特别响应透传AT指令
        LoraCode = 31,      //固件特别响应透传无线指令
        Error = 100,        //错误
        Wait = 101,        //等待
    }

    /// <summary>
    /// The numbers match the Modbus read codes for each register type: DO uses ReadCoil, and AI
    /// uses ReadInput.
    /// </summary>
    public enum MBRegType
    {
        DO = 1,
        DI = 2,
        AO = 3,
        AI = 4,
    }
}
