namespace Elmerex.Generator.SpiU2x
{
    /// <summary>Definition names of the Spi containers (the ECUC names, as in MapName/Input).</summary>
    public enum ContainerDefName
    {
        SpiChannel,
        SpiChannelList,
        SpiDriver,
        SpiExternalDevice,
        SpiGeneral,
        SpiJob,
        SpiMemoryMode,
    }

    /// <summary>Definition names of the Spi parameters and references (the ECUC names, as in MapName/Input).</summary>
    public enum ContainerParamName
    {
        SpiChannelAssignment,
        SpiDataWidth,
        SpiDeviceAssignment,
        SpiDeviceName,
        SpiFifoBufferSize,
        SpiHwUnitSelection,
        SpiIbNBuffers,
        SpiMemoryModeAssignment,
        SpiMemoryModeSelection,
    }

    /// <summary>The values of SpiMemoryModeSelection.</summary>
    public enum SpiMemoryModeSelection
    {
        FIXED_BUFFER_MEMORY_MODE,
        FIXED_FIFO_MEMORY_MODE,
    }
}
