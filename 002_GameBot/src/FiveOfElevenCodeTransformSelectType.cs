namespace GameBot
{
    // Index of each bar in the two-bar list of 任选二 直选复式 (first bar, then second).
    public enum FiveOfElevenCodeTransformSelectType
    {
        TheFirstRandNumber = 0,
        TheSecondRandNumber = 1
    }
}
