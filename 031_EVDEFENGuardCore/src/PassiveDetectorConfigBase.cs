/*
 * Common base type for configuration of passively scheduled detectors.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

public abstract class PassiveDetectorConfigBase : DetectorConfigBase;
