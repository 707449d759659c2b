using System;

namespace NorveVio
{
    /// <summary>
    /// Класс, содержащий параметры результатов флуоресценции по каналам для определения аллельных 
    /// форм в мутациях
    /// </summary>
    class Mutation
    {
        /// <summary>
        /// Both channels are nullable, unlike SampleK and Sample, so a missing reading stays
        /// distinct from 0.
        /// </summary>
        public Nullable<float> fam; // результат флуоресценции по каналу FAM
        public Nullable<float> hex; // результат флуоресценции по каналу HEX
    }

    /// <summary>
    /// Класс, соержащий параметры результатов флуоресценции по каналам для определения визуализациии прибором
    /// контроля положительных образцов
    /// </summary>
    class SampleK
    {
        public float fam; // результат флуоресценции по каналу FAM
        public float rox; // результат флуоресценции по каналу ROX
    }

    /// <summary>
    /// Класс, содержащий параметры результатов флуоресценции по каналам для определения визуализациии прибором
    /// незараженного образца
    /// </summary>
    class Sample : SampleK
    {
        /// <summary>
        /// With the inherited fam and rox, a Sample carries three channels, while a SampleK carries
        /// only two.
        /// </summary>
        public float hex; // результат флуоресценции по каналу HEX
    }
}
