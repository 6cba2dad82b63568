namespace WheelProfile.Properties {
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WheelProfile.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap backward {
            get {
                object obj = ResourceManager.GetObject("backward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Modelisation profil roue.
        /// </summary>
        internal static string BtnCalculateWheel {
            get {
                return ResourceManager.GetString("BtnCalculateWheel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete.
        /// </summary>
        internal static string BtnDeleteProfile {
            get {
                return ResourceManager.GetString("BtnDeleteProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Générer sol.
        /// </summary>
        internal static string BtnGenerateGround {
            get {
                return ResourceManager.GetString("BtnGenerateGround", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Save.
        /// </summary>
        internal static string BtnSaveProfile {
            get {
                return ResourceManager.GetString("BtnSaveProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Delete.
        /// </summary>
        internal static string DgvMnuDeleteRow {
            get {
                return ResourceManager.GetString("DgvMnuDeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap disk2 {
            get {
                object obj = ResourceManager.GetObject("disk2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap forward {
            get {
                object obj = ResourceManager.GetObject("forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rotation roue : .
        /// </summary>
        internal static string LblAnimateWheel {
            get {
                return ResourceManager.GetString("LblAnimateWheel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reverse.
        /// </summary>
        internal static string LblAnimationControlBackward {
            get {
                return ResourceManager.GetString("LblAnimationControlBackward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Forward.
        /// </summary>
        internal static string LblAnimationControlForward {
            get {
                return ResourceManager.GetString("LblAnimationControlForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pause.
        /// </summary>
        internal static string LblAnimationControlPause {
            get {
                return ResourceManager.GetString("LblAnimationControlPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reset.
        /// </summary>
        internal static string LblAnimationControlRead {
            get {
                return ResourceManager.GetString("LblAnimationControlRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Stop + Reset.
        /// </summary>
        internal static string LblAnimationControlStop {
            get {
                return ResourceManager.GetString("LblAnimationControlStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Grille.
        /// </summary>
        internal static string LblBtnDisplayGrid {
            get {
                return ResourceManager.GetString("LblBtnDisplayGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sol.
        /// </summary>
        internal static string LblBtnDisplayGround {
            get {
                return ResourceManager.GetString("LblBtnDisplayGround", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Centroid.
        /// </summary>
        internal static string LblCentroid {
            get {
                return ResourceManager.GetString("LblCentroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement personnalisé.
        /// </summary>
        internal static string LblCustom {
            get {
                return ResourceManager.GetString("LblCustom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Equation : .
        /// </summary>
        internal static string LblEqBuilderGridFunction {
            get {
                return ResourceManager.GetString("LblEqBuilderGridFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Periode : .
        /// </summary>
        internal static string LblEqBuilderPeriod {
            get {
                return ResourceManager.GetString("LblEqBuilderPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sol.
        /// </summary>
        internal static string LblGroupGround {
            get {
                return ResourceManager.GetString("LblGroupGround", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Roue.
        /// </summary>
        internal static string LblGroupWheel {
            get {
                return ResourceManager.GetString("LblGroupWheel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Move.
        /// </summary>
        internal static string LblHub {
            get {
                return ResourceManager.GetString("LblHub", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Axle move : .
        /// </summary>
        internal static string LblHubPath {
            get {
                return ResourceManager.GetString("LblHubPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Langue :.
        /// </summary>
        internal static string LblLanguageChoice {
            get {
                return ResourceManager.GetString("LblLanguageChoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nombre de périodes : .
        /// </summary>
        internal static string LblNbPeriod {
            get {
                return ResourceManager.GetString("LblNbPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profil du sol.
        /// </summary>
        internal static string LblRoad {
            get {
                return ResourceManager.GetString("LblRoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profil de la roue.
        /// </summary>
        internal static string LblWheel {
            get {
                return ResourceManager.GetString("LblWheel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hauteur de la jante : .
        /// </summary>
        internal static string LblWheelHeight {
            get {
                return ResourceManager.GetString("LblWheelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à A&amp;bout.
        /// </summary>
        internal static string MnuAbout {
            get {
                return ResourceManager.GetString("MnuAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Fichier.
        /// </summary>
        internal static string MnuFile {
            get {
                return ResourceManager.GetString("MnuFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;?.
        /// </summary>
        internal static string MnuHelp {
            get {
                return ResourceManager.GetString("MnuHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réinitialiser échelle.
        /// </summary>
        internal static string MnuInitScale {
            get {
                return ResourceManager.GetString("MnuInitScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Journaux.
        /// </summary>
        internal static string MnuLogs {
            get {
                return ResourceManager.GetString("MnuLogs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Quitter.
        /// </summary>
        internal static string MnuQuit {
            get {
                return ResourceManager.GetString("MnuQuit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Impossible de calculer hauteur roue avec périmètre = 0.
        /// </summary>
        internal static string MsgCantCalculateHeight {
            get {
                return ResourceManager.GetString("MsgCantCalculateHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La courbe {0} existe déjà !.
        /// </summary>
        internal static string MsgCurveAlreadyExist_name {
            get {
                return ResourceManager.GetString("MsgCurveAlreadyExist_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Courbe {0} non trouvée !.
        /// </summary>
        internal static string MsgCurveNotFound_name {
            get {
                return ResourceManager.GetString("MsgCurveNotFound_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un profil de sol existe déjà.
        ///Supprimez le d&apos;abord..
        /// </summary>
        internal static string MsgGroundExists {
            get {
                return ResourceManager.GetString("MsgGroundExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le sol n&apos;existe pas !.
        /// </summary>
        internal static string MsgGroundNotExists {
            get {
                return ResourceManager.GetString("MsgGroundNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fonction invalide !.
        /// </summary>
        internal static string MsgNoValidFunction {
            get {
                return ResourceManager.GetString("MsgNoValidFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le nombre d&apos;itérations pour {0} ne peut être {1}.
        /// </summary>
        internal static string MsgNumberIteration_0_1 {
            get {
                return ResourceManager.GetString("MsgNumberIteration_0_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        internal static string MsgTitleError {
            get {
                return ResourceManager.GetString("MsgTitleError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap read {
            get {
                object obj = ResourceManager.GetObject("read", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap readhome {
            get {
                object obj = ResourceManager.GetObject("readhome", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap readToEnd {
            get {
                object obj = ResourceManager.GetObject("readToEnd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pause.
        /// </summary>
        internal static string StatusPause {
            get {
                return ResourceManager.GetString("StatusPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Prêt.
        /// </summary>
        internal static string StatusReady {
            get {
                return ResourceManager.GetString("StatusReady", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à En cours....
        /// </summary>
        internal static string StatusRunning {
            get {
                return ResourceManager.GetString("StatusRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Calcul de l&apos;empreinte de la roue.
        /// </summary>
        internal static string TitleForm {
            get {
                return ResourceManager.GetString("TitleForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap trash {
            get {
                object obj = ResourceManager.GetObject("trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
