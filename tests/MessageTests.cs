/*
 * Checks how the STP message types serialize with protobuf-net, writing each message to a
 * MemoryStream and reading it back, and checks ByteArray's hex conversion. The tests cover a
 * Packet's Command and Response, and optional fields left unset, which read back as null or as the
 * enum default. They also cover bytes fields cleared after decoding and required fields missing at
 * serialization time.
 */
using System.IO;
using Impinj.STP;
using Xunit;

namespace Impinj.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Serializes into memory and reads the result back as the same type.
        /// </summary>
        private static T RoundTrip<T>(T message)
        {
            MemoryStream stream = new MemoryStream();
            ProtoBuf.Serializer.Serialize(stream, message);
            // Rewinding is needed because Serialize leaves the stream at its end. Without it,
            // Deserialize would have nothing to read.
            stream.Position = 0;
            return ProtoBuf.Serializer.Deserialize<T>(stream);
        }

        [Fact]
        public void CommandAndResponseSurviveARoundTripInAPacket()
        {
            // One Command carries both Connect and SetDeviceConfig, and both are checked after the
            // round trip.
            Command command = new Command();
            command.Connect = new ConnectCommand();
            command.Connect.HandShake = new HandShake();
            command.Connect.HandShake.ApiName = "STP";
            command.Connect.HandShake.ApiVersion = 1;
            command.SetDeviceConfig = new SetDeviceConfigCommand();
            command.SetDeviceConfig.DeviceConfig = new DeviceConfig();
            command.SetDeviceConfig.DeviceConfig.DeviceMode = DeviceMode.DEVICE_MODE_ENCODE;
            command.SetDeviceConfig.DeviceConfig.OperationMode = OperationMode.OPERATION_MODE_CONTINUOUS;
            command.SetDeviceConfig.DeviceConfig.Region = new Region();
            command.SetDeviceConfig.DeviceConfig.Region.RegulatoryRegion = RegulatoryRegion.REGULATORY_REGION_ETSI_EN_302_208_LBT;
            command.SetDeviceConfig.DeviceConfig.Region.FixedFrequency = 866300;

            Command sentCommand = RoundTrip(new Packet() { Command = command }).Command;

            Assert.Equal("STP", sentCommand.Connect.HandShake.ApiName);
            Assert.Equal(1u, sentCommand.Connect.HandShake.ApiVersion);
            Assert.Equal(DeviceMode.DEVICE_MODE_ENCODE, sentCommand.SetDeviceConfig.DeviceConfig.DeviceMode);
            Assert.Equal(RegulatoryRegion.REGULATORY_REGION_ETSI_EN_302_208_LBT, sentCommand.SetDeviceConfig.DeviceConfig.Region.RegulatoryRegion);
            Assert.Equal(866300u, sentCommand.SetDeviceConfig.DeviceConfig.Region.FixedFrequency);

            Response response = new Response();
            response.GetVersionsReader = new GetVersionsReaderResp();
            // This reply carries an error code and text next to a payload, and both must come
            // back.
            response.GetVersionsReader.Reply = new Reply() { ErrorCode = ErrorCode.ERROR_CODE_NO_HANDSHAKE, ErrorString = "no handshake" };
            response.GetVersionsReader.Versions = new Versions();
            response.GetVersionsReader.Versions.VersionList.Add(new Version() { VersionId = VersionType.VERSION_TYPE_FIRMWARE, Major = 5, Minor = 12, Build = 7 });
            response.GetDeviceState = new GetDeviceStateResp();
            // This reply is left empty, which checks how a reply with nothing set reads back.
            response.GetDeviceState.Reply = new Reply();
            response.GetDeviceState.DeviceState = new DeviceState() { DeviceOperatingState = DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING, Gpi1State = GpioState.GPIO_STATE_HIGH };

            Response sentResponse = RoundTrip(new Packet() { Response = response }).Response;

            Assert.Equal(ErrorCode.ERROR_CODE_NO_HANDSHAKE, sentResponse.GetVersionsReader.Reply.ErrorCode);
            Assert.Equal("no handshake", sentResponse.GetVersionsReader.Reply.ErrorString);
            Version version = Assert.Single(sentResponse.GetVersionsReader.Versions.VersionList);
            Assert.Equal(VersionType.VERSION_TYPE_FIRMWARE, version.VersionId);
            // Maintenance was never set and returns as null rather than 0, so an unset optional
            // number stays distinct from zero.
            Assert.Equal(new uint?[] { 5, 12, null, 7 }, new uint?[] { version.Major, version.Minor, version.Maintenance, version.Build });
            // An error code never sent reads as success.
            Assert.Equal(ErrorCode.SUCCESS, sentResponse.GetDeviceState.Reply.ErrorCode);
            Assert.Equal(DeviceOperatingState.DEVICE_OPERATING_STATE_OPERATING, sentResponse.GetDeviceState.DeviceState.DeviceOperatingState);
            Assert.Equal(GpioState.GPIO_STATE_HIGH, sentResponse.GetDeviceState.DeviceState.Gpi1State);
        }

        [Fact]
        public void ABytesValueSetToNullAfterDecodingIsNotSentAgain()
        {
            // The first round trip gives objects as the decoder builds them. Setting their bytes
            // to null afterwards must keep those fields out of the next encoding.
            EPCMemory epcMemory = RoundTrip(new EPCMemory() { Data = new ByteArray("3000"), Mask = new ByteArray("FFFF"), PcWord = new PCWord() { Data = new ByteArray("3000"), Mask = new ByteArray("F800") } });
            epcMemory.Data = null;
            epcMemory.Mask = null;
            epcMemory.PcWord.Data = null;
            epcMemory.PcWord.Mask = null;
            epcMemory = RoundTrip(epcMemory);
            Assert.Equal(new ByteArray[] { null, null, null, null }, new[] { epcMemory.Data, epcMemory.Mask, epcMemory.PcWord.Data, epcMemory.PcWord.Mask });

            UserMemory userMemory = RoundTrip(new UserMemory() { Data = new ByteArray("ABCD"), Mask = new ByteArray("FF00") });
            userMemory.Mask = null;
            Assert.Null(RoundTrip(userMemory).Mask);

            // UserMemoryMask stays set, so only the cleared mask should disappear.
            OperationResponsibility responsibility = RoundTrip(new OperationResponsibility() { EpcMemoryMask = new ByteArray("FFFF"), UserMemoryMask = new ByteArray("00FF") });
            responsibility.EpcMemoryMask = null;
            Assert.Null(RoundTrip(responsibility).EpcMemoryMask);

            Filter filter = RoundTrip(new Filter() { Data = new ByteArray("E280"), Mask = new ByteArray("FFF0") });
            filter.Mask = null;
            filter = RoundTrip(filter);
            // Data keeps its value, so clearing Mask drops only that field.
            Assert.Equal("E280", filter.Data.ToHexString());
            Assert.Null(filter.Mask);
        }

        [Fact]
        public void AMessageMissingARequiredFieldIsRefusedWhenSerialized()
        {
            Command command = new Command();
            command.SetDeviceConfig = new SetDeviceConfigCommand();
            // DeviceMode is left unset. Serialize then throws, naming both the field and its
            // message type.
            command.SetDeviceConfig.DeviceConfig = new DeviceConfig() { OperationMode = OperationMode.OPERATION_MODE_BATCH };
            RequiredFieldMissingException missing = Assert.Throws<RequiredFieldMissingException>(
                () => ProtoBuf.Serializer.Serialize(new MemoryStream(), new Packet() { Command = command }));
            Assert.Equal("DeviceMode is required in DeviceConfig", missing.Message);

            Report report = new Report();
            report.DeviceEventReport = new DeviceEventReport();
            // GpiEvent gets a state but no Timestamp.
            report.DeviceEventReport.GpiEvent = new GpiEvent() { GpiState = 1 };
            missing = Assert.Throws<RequiredFieldMissingException>(
                () => ProtoBuf.Serializer.Serialize(new MemoryStream(), new Packet() { Report = report }));
            Assert.Equal("Timestamp is required in GpiEvent", missing.Message);
        }

        [Fact]
        public void ByteArrayConvertsHexBothWaysAndRefusesAnOddLength()
        {
            // Input of mixed case is accepted, and ToHexString always writes upper case.
            ByteArray bytes = new ByteArray("1a2BfF00");
            Assert.Equal(new byte[] { 0x1A, 0x2B, 0xFF, 0x00 }, bytes.ToBytes());
            Assert.Equal("1A2BFF00", new ByteArray(new byte[] { 0x1A, 0x2B, 0xFF, 0x00 }).ToHexString());
            // Three hex digits cannot make whole bytes, so the constructor throws.
            Assert.Throws<ByteArray.MalformedHexStringException>(() => new ByteArray("ABC"));
        }
    }
}
