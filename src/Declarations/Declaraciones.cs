/*
 * Defines two serializable data holders, each with two public string fields and no behavior.
 */
using System;

namespace Declarations {
  [Serializable]
  public class AudioOutputDeviceInfo {
    public string Id;
    public string Longname;
  }

  [Serializable]
  public class AudioOutputModuleInfo {
    public string Name;
    public string Description;
  }

}
