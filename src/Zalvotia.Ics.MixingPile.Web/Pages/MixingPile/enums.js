var MixingPileRunState = {
    Down: 1,
    Up: 2,
    texts: { 1: '下钻', 2: '提钻' },
    getText: function (v) { return this.texts[v] || ''; }
};
