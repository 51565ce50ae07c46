/* Stand-in for the board maker's Basis.h (the real board library is not to be had): the clock
   and the pin map of the controller board as this stand-in drives it.
   IN1..IN8 are PF0..PF7 (digital or ADC), OUT1..OUT8 are PC0..PC7, motors on PB4..PB7 (PWM). */
#ifndef BASIS_H
#define BASIS_H
#ifndef F_CPU
#define F_CPU 16000000UL
#endif
#include <avr/io.h>
#include <stdint.h>
#endif
