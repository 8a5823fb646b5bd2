namespace EVDEFEN.Travel.Variables {
}
