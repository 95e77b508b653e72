// Zastępnik gospodarza InsERT GT (stubs/InsERT): obiekt automatyzacji Subiekt, który program dostaje od gospodarza.
namespace InsERT
{
    public interface Subiekt
    {
    }
}
