/// <summary>
/// The staff characters that walk into the studio, in the order of the blocks in
/// charactermovementClose (GameManager.CharacterMovementClose.cs). Each value is the index into
/// charmoveBool, AllGameCharactersSmokeAnim and AllGameCharactersChildObject.
/// </summary>
public enum ActiveCharacters
{
    Nam_HapPrav, Nam_HapGorb, Nam_HapRav,
    Nam_AryaGorb, Nam_AryaPrav, Nam_AryaRav,
    Nam_CelaGorb, Nam_CelaPrav, Nam_CelaRav,
    Nam_DimGorb, Nam_DimPrav, Nam_DimRav,
    Nam_FeliGorb, Nam_FeliPrav, Nam_FeliRav,
    Nam_HorGorb, Nam_HorPrav, Nam_HorRav,
    Nam_IviGorb, Nam_IviPrav, Nam_IviRav,
    Nam_JayGorb, Nam_JayPrav, Nam_JayRav,
    Nam_LeaGorb, Nam_LeaPrav, Nam_LeaRav,
    Nam_MonGorb, Nam_MonRav,
    Nam_PriHapGorb, Nam_PriHapRav,
    Nam_PriBestGorb, Nam_PriBestRav,
    Nam_PriLorGorb, Nam_PriLorRav,
    Nam_PriSociGorb, Nam_PriSociRav,
    Nam_PriNavGorb, Nam_PriNavRav
}
