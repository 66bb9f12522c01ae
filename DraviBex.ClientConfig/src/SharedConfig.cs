namespace DraviBex.ClientConfig {

public class SharedConfig {
    public uint SharedLogicCrc = 0;
    public uint DefinitionsVersion = 0;

    public SharedConfig() {}

    public int Version {
        get {
            // XORs both values, so 5 and 3 give 6; unchecked, results above int.MaxValue turn
            // negative.
            return (int) (SharedLogicCrc ^ DefinitionsVersion);
        }
    }
}

}
